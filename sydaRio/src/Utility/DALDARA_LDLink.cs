/*
 * Runs database work for one firm through a DALDARA_Connection subclass: each operation first
 * passes the instance to three validation calls, then probes the connection with TryQueryRows and
 * builds and runs its SQL only when that probe's 1-or-0 outcome differs from an integer read by
 * EmbeddedResourceReader. The two internal void methods leave their outcome in resultTextField
 * (readable as ResultText) and procedureResultField. The public methods add an
 * InventoryLedger.Authenticate call, report through a ref ErrorMsg and return a DataTable or
 * DataSet. Query text is assembled by concatenating StringTable entries in a fixed order, with
 * firm number, firm code, client code and dates spliced in by helper calls that receive this
 * instance or a caller's argument. Exceptions inside each try block become message text rather
 * than propagating, so callers learn of failure only by inspecting that text.
 */
using System;
using System.Collections;
using System.Data;
using Support;
namespace sydaRio.Class.Utility
{
    public sealed class DALDARA_LDLink : DALDARA_Connection
    {
        private string ldstrDataStringField;
        /// <summary>
        /// Defaults to 0 because the empty constructor assigns nothing; the string fields beside it
        /// start as null, unlike the two result fields below.
        /// </summary>
        private int selvotecFirmNumberField;
        private string ldFirmNumberField;
        private string selvotecUserNameField;
        private string selvotecPasswordField;
        private string selvotecDatStringField;
        private string _firedFrom;
        /// <summary>
        /// Starts as an empty string, so ResultText is not null before any method runs.
        /// TryQueryRows writes it by ref, the else branches of the internal methods extend it, and
        /// the catch blocks of the internal methods overwrite it.
        /// </summary>
        private string resultTextField = string.Empty;
        /// <summary>
        /// Receives the message text from ExecuteQuery and ExecuteProcedure through ref, and is
        /// also assigned ExecuteProcedure's return value. It starts empty and keeps its last
        /// content between calls, because nothing resets it at the start of a method.
        /// </summary>
        private string procedureResultField = string.Empty;

        /// <summary>
        /// Leaves every field at its initializer: the two result fields are empty strings and the
        /// rest are null or 0 until a caller sets the properties.
        /// </summary>
        public DALDARA_LDLink()
        {

        }

        public string LDConnectString
        {
            get { return this.ldstrDataStringField; }
            set { this.ldstrDataStringField = value; }
        }

        /// <summary>
        /// Get or Set MarketMaker SELVOTECFirmNumber
        /// </summary>
        public int SELVOTECFirmNumber
        {
            get { return this.selvotecFirmNumberField; }
            set { this.selvotecFirmNumberField = value; }
        }

        /// <summary>
        /// Get or Set MarketMaker LDFirmNumber
        /// </summary>
        public string LDFirmNumber
        {
            get { return this.ldFirmNumberField; }
            set { this.ldFirmNumberField = value; }
        }

        /// <summary>
        /// Get or Set MarketMaker SELVOTECUserName
        /// </summary>
        public string SELVOTECUserName
        {
            get { return this.selvotecUserNameField; }
            set { this.selvotecUserNameField = value; }
        }

        /// <summary>
        /// Get or Set MarketMaker SELVOTECPassword
        /// </summary>
        public string SELVOTECPassword
        {
            get { return this.selvotecPasswordField; }
            set { this.selvotecPasswordField = value; }
        }

        /// <summary>
        /// Get or Set MarketMaker SELVOTECDataString
        /// </summary>
        public string SELVOTECDataString
        {
            get { return this.selvotecDatStringField; }
            set { this.selvotecDatStringField = value; }
        }

        /// <summary>
        /// Gets or Sets the location from where these classses are being fired.
        /// </summary>
        public string FiredFrom
        {
            get { return this._firedFrom; }
            set { this._firedFrom = value; }
        }

        /// <summary>
        /// Read-only from inside the assembly. The internal methods' else branches read it through
        /// this getter to extend the probe message, and the public methods copy the same field into
        /// ErrorMsg when their probe branch is not taken.
        /// </summary>
        internal string ResultText
        {
            get
            {
                return this.resultTextField;
            }
        }

        /// <summary>
        /// Probes the connection and, depending on the probe comparison, calls one stored procedure
        /// with a three-entry parameter list. It returns nothing, so the caller reads the outcome
        /// afterwards from resultTextField and procedureResultField.
        /// </summary>
        internal void RunConnectionCheck()
        {
            try
            {
                #region " Make Object "
                // Preamble shared by every method in this class: each call receives this instance
                // and a value obtained from it by a companion getter. Any exception here skips the
                // probe and lands in the catch, which replaces resultTextField with the exception
                // detail.
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                // Check if Connection is Success or Report Error
                bool isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19364);
                // The bool from TryQueryRows is turned into 1 or 0 and compared with an integer
                // from EmbeddedResourceReader; the procedure runs only when they differ.
                // TryQueryRows also writes resultTextField by ref, and when they match, the else
                // branch prefixes that text with table entry 205.
                if (!isSuccess)
                {
                    // The list is created, initialized, then filled by three AddParameter calls.
                    // ExecuteProcedure receives it exactly as filled, so the order of these calls
                    // fixes the order of the entries.
                    System.Collections.ArrayList sqlParams = TideHolder.CreateParameterList();
                    VergeHolder.InitializeParameters(sqlParams);
                    int firmParam = SharedHolder006.AddParameter(sqlParams, StringTable.ReadString(7735));
                    int dateParam = SharedHolder006.AddParameter(sqlParams, StringTable.ReadString(13572));
                    // The third entry comes from FormatErrorMessage, which receives a table
                    // template and the firm number taken from this instance through
                    // WarrantyClaims.GetFirmNumber.
                    int flagParam = SharedHolder006.AddParameter(sqlParams, InstanceHolder1462.FormatErrorMessage(StringTable.ReadString(7785), WarrantyClaims.GetFirmNumber(this)));

                    // procedureResultField is passed by ref and also receives the return value.
                    // The assignment happens after the call returns, so whatever the callee wrote
                    // through ref is replaced by the returned string.
                    this.procedureResultField = ExecuteProcedure(StringTable.ReadString(632838), sqlParams, ref this.procedureResultField);
                }
                else this.resultTextField = StringTable.ReadString(205) + this.ResultText;
            }
            catch (Exception e)
            {
                // The detail replaces, rather than extends, any text the probe left, so after a
                // failure ResultText shows only the exception; procedureResultField keeps whatever
                // it held.
                this.resultTextField = InstanceHolder049.GetExceptionDetail(e);
            }
        }

        /// <summary>
        /// Looks up a row, takes a date from it and passes that date to up to two stored
        /// procedures, one per option argument. Each option is compared with the same table entry,
        /// so either, both or neither procedure may run. Like RunConnectionCheck, it returns
        /// nothing and leaves its outcome in the two result fields.
        /// </summary>
        internal void UploadDematEntries(string firstOption, string secondOption)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                // Declared before the probe but assigned only inside its branch; the else path
                // touches none of them.
                string sqlCmd;
                System.Collections.ArrayList sqlParams;
                DataTable dtResult;
                DateTime lastDate;

                // Check if Connection is Success or Report Error
                bool isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19368);
                if (!isSuccess)
                {
                    sqlCmd = string.Empty;
                    sqlParams = TideHolder.CreateParameterList();
                    dtResult = new DataTable();

                    // The four entries are joined with nothing between them, so any spacing the
                    // query needs must already sit inside the table strings, and reordering them
                    // reorders the SQL.
                    sqlCmd = "";
                    sqlCmd = sqlCmd + StringTable.ReadString(632871);
                    sqlCmd = sqlCmd + StringTable.ReadString(632940);
                    sqlCmd = sqlCmd + StringTable.ReadString(632991);
                    sqlCmd = sqlCmd + StringTable.ReadString(633060);
                    // The query's message goes into procedureResultField by ref, and the next
                    // comparison inspects a slice of exactly that text, so this call must come
                    // before that check.
                    dtResult = ExecuteQuery(sqlCmd, ref this.procedureResultField);

                    // ExtractSegment takes a slice of the query message, bounded by two stored
                    // integers, and compares it with table entry 205, the same entry the else
                    // branches prefix to ResultText. The nested steps continue only when that
                    // outcome differs from another stored integer.
                    isSuccess = (JunctionHolder.ExtractSegment(this.procedureResultField, EmbeddedResourceReader.ReadInt32(19372), EmbeddedResourceReader.ReadInt32(19376)) == StringTable.ReadString(205) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19380);
                    if (!isSuccess)
                    {
                        // A row-count test guards the row read below, but the row index is a
                        // separate stored integer. If that index is not below Rows.Count, the
                        // indexer throws IndexOutOfRangeException and the catch records it.
                        isSuccess = (dtResult.Rows.Count > EmbeddedResourceReader.ReadInt32(19384) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19388);
                        if (!isSuccess)
                        {
                            // Field<DateTime> throws InvalidCastException when the column holds
                            // DBNull. The catch then writes the detail to resultTextField, and no
                            // procedure runs.
                            lastDate = dtResult.Rows[EmbeddedResourceReader.ReadInt32(19392)].Field<DateTime>(StringTable.ReadString(269533));

                            VergeHolder.InitializeParameters(sqlParams);
                            int firmParam = SharedHolder006.AddParameter(sqlParams, StringTable.ReadString(7735));
                            // DateTime.ToString with a custom format uses the current culture's
                            // DateTimeFormatInfo, so separators and month names can vary with the
                            // thread culture unless the format string escapes them. The prefix
                            // from table entry 13572 is glued directly before the formatted date.
                            int dateParam = SharedHolder006.AddParameter(sqlParams, StringTable.ReadString(13572) + lastDate.ToString(StringTable.ReadString(20051)));
                            int flagParam = SharedHolder006.AddParameter(sqlParams, InstanceHolder1462.FormatErrorMessage(StringTable.ReadString(7785), WarrantyClaims.GetFirmNumber(this)));

                            // C# string == is ordinal and case-sensitive, and a null firstOption
                            // simply compares unequal to the table entry without throwing.
                            isSuccess = (firstOption == StringTable.ReadString(430) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19396);
                            if (!isSuccess) this.procedureResultField = ExecuteProcedure(StringTable.ReadString(633147), sqlParams, ref this.procedureResultField);

                            // The second procedure gets the same parameter list as the first, with
                            // no reinitialization between the calls. If both run,
                            // procedureResultField ends up holding only the second return value.
                            isSuccess = (secondOption == StringTable.ReadString(430) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19400);
                            if (!isSuccess) this.procedureResultField = ExecuteProcedure(StringTable.ReadString(633188), sqlParams, ref this.procedureResultField);
                        }
                    }
                }
                else this.resultTextField = StringTable.ReadString(205) + this.ResultText;
            }
            catch (Exception e)
            {
                this.resultTextField = InstanceHolder049.GetExceptionDetail(e);
            }
        }

        /// <summary>
        /// Same shape as UploadDematEntries, but the lookup query is narrowed by firmNumber, and a
        /// single procedure runs with four parameters. The date is added last, after a fixed option
        /// entry. The outcome is again left in the two result fields.
        /// </summary>
        internal void ProcessFirmLookup(string firmNumber)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                string sqlCmd;
                System.Collections.ArrayList sqlParams;
                DataTable dtResult;
                DateTime lastDate;

                // Check if Connection is Success or Report Error
                bool isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19404);
                if (!isSuccess)
                {
                    sqlCmd = string.Empty;
                    sqlParams = TideHolder.CreateParameterList();
                    dtResult = new DataTable();

                    sqlCmd = "";
                    sqlCmd = sqlCmd + StringTable.ReadString(632871);
                    sqlCmd = sqlCmd + StringTable.ReadString(633229);
                    // firmNumber enters the query text itself through FormatParameter with a table
                    // template, not through sqlParams. A null or empty argument is handed to that
                    // helper unchanged.
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(633302), firmNumber);
                    sqlCmd = sqlCmd + StringTable.ReadString(633060);
                    dtResult = ExecuteQuery(sqlCmd, ref this.procedureResultField);

                    isSuccess = (JunctionHolder.ExtractSegment(this.procedureResultField, EmbeddedResourceReader.ReadInt32(19408), EmbeddedResourceReader.ReadInt32(19412)) == StringTable.ReadString(205) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19416);
                    if (!isSuccess)
                    {
                        isSuccess = (dtResult.Rows.Count > EmbeddedResourceReader.ReadInt32(19420) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19424);
                        if (!isSuccess)
                        {
                            // The same guards apply as in UploadDematEntries: a stored row index
                            // outside the table or a DBNull date throws, and the catch records it
                            // in resultTextField.
                            lastDate = dtResult.Rows[EmbeddedResourceReader.ReadInt32(19428)].Field<DateTime>(StringTable.ReadString(269533));

                            VergeHolder.InitializeParameters(sqlParams);
                            // Four entries go in this order: firm, option, flag, then date. Here
                            // the date is prefixed by table entry 132355, not 13572 as in
                            // UploadDematEntries, though both use format entry 20051.
                            int firmParam = SharedHolder006.AddParameter(sqlParams, StringTable.ReadString(7735));
                            int optionParam = SharedHolder006.AddParameter(sqlParams, StringTable.ReadString(633349));
                            int flagParam = SharedHolder006.AddParameter(sqlParams, InstanceHolder1462.FormatErrorMessage(StringTable.ReadString(7785), WarrantyClaims.GetFirmNumber(this)));
                            int dateParam = SharedHolder006.AddParameter(sqlParams, StringTable.ReadString(132355) + lastDate.ToString(StringTable.ReadString(20051)));

                            // Runs unconditionally once the row checks pass; as in
                            // RunConnectionCheck, the return value overwrites procedureResultField
                            // after the ref write.
                            this.procedureResultField = ExecuteProcedure(StringTable.ReadString(633374), sqlParams, ref this.procedureResultField);
                        }
                    }
                }
                else this.resultTextField = StringTable.ReadString(205) + this.ResultText;
            }
            catch (Exception e)
            {
                this.resultTextField = InstanceHolder049.GetExceptionDetail(e);
            }
        }

        /// <summary>
        /// Returns the table produced by one fixed query, or an empty table with ErrorMsg set.
        /// Unlike the other public methods, its catch writes the exception detail without the table
        /// entry 5222 prefix.
        /// </summary>
        public DataTable LDFirmnumbersList(ref string ErrorMsg)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                // Authenticate is the step the public methods add over the internal ones, and it
                // writes the caller's ErrorMsg directly. On false, the method returns
                // DataTableHolder.Value instead of a new table, before any probe runs.
                bool isSuccess = InventoryLedger.Authenticate(this, SingletonHolder127.GetCredentials(this), ref ErrorMsg);
                if (isSuccess == false) { return DataTableHolder.Value; }

                // Check if Connection is Success or Report Error
                isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19432);
                if (!isSuccess)
                {
                    string sqlCmd = string.Empty;
                    DataTable dtResult = new DataTable();

                    sqlCmd = "";
                    // The whole query is one table entry, with no values spliced in from this
                    // instance or the caller.
                    sqlCmd = sqlCmd + StringTable.ReadString(633421);

                    // ErrorMsg is handed to ExecuteQuery by ref, so any text it writes replaces
                    // what Authenticate left, and the caller receives both the table and that
                    // message.
                    dtResult = ExecuteQuery(sqlCmd, ref ErrorMsg);
                    return dtResult;
                }
                else 
                {
                    // On this path, the probe message from TryQueryRows is copied unchanged,
                    // without the 205 prefix, and resultTextField keeps the same text for
                    // ResultText.
                    ErrorMsg = this.resultTextField;
                    return new DataTable(); 
                }

            }
            catch (Exception e)
            {
                ErrorMsg = InstanceHolder049.GetExceptionDetail(e);
                return new DataTable();
            }
        }

        /// <summary>
        /// Runs a time-stamped statement first, then one long query in two halves that share an
        /// identical filter section. It returns the result table, or an empty table with ErrorMsg
        /// set.
        /// </summary>
        public DataTable ClientACVerify(ref string ErrorMsg)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                bool isSuccess = InventoryLedger.Authenticate(this, SingletonHolder127.GetCredentials(this), ref ErrorMsg);
                if (isSuccess == false) { return DataTableHolder.Value; }

                // Check if Connection is Success or Report Error
                isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19436);
                if (!isSuccess)
                {
                    string sqlCmd = string.Empty;
                    DataTable dtResult = new DataTable();

                    // Two table entries are each followed by their own GetCurrentTime call. The
                    // calls are separate, so the two stamps can differ if the clock moves between
                    // them.
                    sqlCmd = StringTable.ReadString(633522) + SingletonHolder128.GetCurrentTime();
                    sqlCmd = sqlCmd + StringTable.ReadString(633587) + SingletonHolder128.GetCurrentTime();
                    // No ErrorMsg reaches this call, so only an exception from it stops the
                    // method. In that case the catch returns an empty table and the main query
                    // never runs.
                    ExecuteStoredProcedure(sqlCmd);

                    sqlCmd = "";
                    sqlCmd = sqlCmd + StringTable.ReadString(633656);
                    sqlCmd = sqlCmd + StringTable.ReadString(633832);
                    sqlCmd = sqlCmd + StringTable.ReadString(47565);
                    sqlCmd = sqlCmd + StringTable.ReadString(634008);
                    sqlCmd = sqlCmd + StringTable.ReadString(634121);
                    sqlCmd = sqlCmd + StringTable.ReadString(48036);
                    sqlCmd = sqlCmd + StringTable.ReadString(634156);
                    sqlCmd = sqlCmd + StringTable.ReadString(634191);
                    sqlCmd = sqlCmd + StringTable.ReadString(634250);
                    sqlCmd = sqlCmd + StringTable.ReadString(634315);
                    sqlCmd = sqlCmd + StringTable.ReadString(634422);
                    sqlCmd = sqlCmd + StringTable.ReadString(634511);
                    // AppendFirmNumber takes the text built so far and returns the extended text,
                    // so its result replaces sqlCmd instead of being concatenated onto it;
                    // dropping the assignment would lose everything built above.
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(634592), WarrantyClaims.GetFirmNumber(this));
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(634663), AspenHolder.GetFirmCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(634732);
                    // Per half, the client code is spliced in twice, through templates 634795 and
                    // 635352, and the firm code twice, through 634663 and 635603. All four values
                    // come from getters called with this instance.
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(634795), SingletonHolder055.GetClientCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(634876);
                    sqlCmd = sqlCmd + StringTable.ReadString(634993);
                    sqlCmd = sqlCmd + StringTable.ReadString(635084);
                    sqlCmd = sqlCmd + StringTable.ReadString(635222);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(635352), SingletonHolder055.GetClientCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(635482);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(635603), AspenHolder.GetFirmCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(635716);
                    sqlCmd = sqlCmd + StringTable.ReadString(635823);
                    // Entry 105315 joins the two halves. The second half repeats the first one's
                    // filter section from 634250 through 635716 entry for entry, so a change to
                    // the filter in one half needs the same change in the other.
                    sqlCmd = sqlCmd + StringTable.ReadString(105315);
                    sqlCmd = sqlCmd + StringTable.ReadString(633656);
                    sqlCmd = sqlCmd + StringTable.ReadString(636001);
                    sqlCmd = sqlCmd + StringTable.ReadString(634250);
                    sqlCmd = sqlCmd + StringTable.ReadString(634315);
                    sqlCmd = sqlCmd + StringTable.ReadString(634422);
                    sqlCmd = sqlCmd + StringTable.ReadString(634511);
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(634592), WarrantyClaims.GetFirmNumber(this));
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(634663), AspenHolder.GetFirmCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(634732);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(634795), SingletonHolder055.GetClientCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(634876);
                    sqlCmd = sqlCmd + StringTable.ReadString(634993);
                    sqlCmd = sqlCmd + StringTable.ReadString(635084);
                    sqlCmd = sqlCmd + StringTable.ReadString(635222);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(635352), SingletonHolder055.GetClientCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(635482);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(635603), AspenHolder.GetFirmCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(635716);
                    sqlCmd = sqlCmd + StringTable.ReadString(636183);

                    dtResult = ExecuteQuery(sqlCmd, ref ErrorMsg);
                    return dtResult;
                }
                else 
                {
                    ErrorMsg = this.resultTextField;
                    return new DataTable(); 
                }

            }
            catch (Exception e)
            {
                // Every public method except LDFirmnumbersList prefixes the exception detail with
                // table entry 5222.
                ErrorMsg = StringTable.ReadString(5222) + InstanceHolder049.GetExceptionDetail(e);
                return new DataTable();
            }
        }

        /// <summary>
        /// Runs one query narrowed by the firm number and the firm code taken from this instance,
        /// with no preliminary statement and no caller-supplied values. Its text ends with table
        /// entry 194733, as POACrossVerification's does.
        /// </summary>
        public DataTable PANCrossVerification(ref string ErrorMsg)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                bool isSuccess = InventoryLedger.Authenticate(this, SingletonHolder127.GetCredentials(this), ref ErrorMsg);
                if (isSuccess == false) { return DataTableHolder.Value; }

                // Check if Connection is Success or Report Error
                isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19440);
                if (!isSuccess)
                {
                    string sqlCmd = string.Empty;
                    DataTable dtResult = new DataTable();

                    sqlCmd = "";
                    sqlCmd = sqlCmd + StringTable.ReadString(636363);
                    sqlCmd = sqlCmd + StringTable.ReadString(636521);
                    sqlCmd = sqlCmd + StringTable.ReadString(636636);
                    sqlCmd = sqlCmd + StringTable.ReadString(636749);
                    sqlCmd = sqlCmd + StringTable.ReadString(47565);
                    sqlCmd = sqlCmd + StringTable.ReadString(636876);
                    sqlCmd = sqlCmd + StringTable.ReadString(634121);
                    sqlCmd = sqlCmd + StringTable.ReadString(48036);
                    sqlCmd = sqlCmd + StringTable.ReadString(634156);
                    sqlCmd = sqlCmd + StringTable.ReadString(634191);
                    sqlCmd = sqlCmd + StringTable.ReadString(637058);
                    sqlCmd = sqlCmd + StringTable.ReadString(309731);
                    sqlCmd = sqlCmd + StringTable.ReadString(309846);
                    sqlCmd = sqlCmd + StringTable.ReadString(637232);
                    // Here the firm number is inserted mid-query, after entry 637232, and the firm
                    // code follows one entry later through FormatParameter.
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(310109), WarrantyClaims.GetFirmNumber(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(637362);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(637463), AspenHolder.GetFirmCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(637560);
                    sqlCmd = sqlCmd + StringTable.ReadString(194733);

                    dtResult = ExecuteQuery(sqlCmd, ref ErrorMsg);
                    return dtResult;
                }
                else 
                {
                    ErrorMsg = this.resultTextField;
                    return new DataTable(); 
                }

            }
            catch (Exception e)
            {
                ErrorMsg = StringTable.ReadString(5222) + InstanceHolder049.GetExceptionDetail(e);
                return new DataTable();
            }
        }

        /// <summary>
        /// Like ClientACVerify, it first runs a time-stamped statement, here with three stamps. It
        /// then runs a single query filtered by firm code, client code, the firm number in two
        /// places and the caller's account-opening date range.
        /// </summary>
        public DataTable POACrossVerification(DateTime FromAccountOpeningDate, DateTime ToAccountOpeningDate, ref string ErrorMsg)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                bool isSuccess = InventoryLedger.Authenticate(this, SingletonHolder127.GetCredentials(this), ref ErrorMsg);
                if (isSuccess == false) { return DataTableHolder.Value; }

                // Check if Connection is Success or Report Error
                isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19444);
                if (!isSuccess)
                {
                    string sqlCmd = string.Empty;
                    DataTable dtResult;

                    sqlCmd = StringTable.ReadString(633522) + SingletonHolder128.GetCurrentTime();
                    sqlCmd = sqlCmd + StringTable.ReadString(633587) + SingletonHolder128.GetCurrentTime();
                    // Adds a third stamped entry, 637651, that the pre-steps of ClientACVerify and
                    // ClientSpicePOAVerify lack; each GetCurrentTime call is evaluated separately.
                    sqlCmd = sqlCmd + StringTable.ReadString(637651) + SingletonHolder128.GetCurrentTime();
                    ExecuteStoredProcedure(sqlCmd);

                    dtResult = new DataTable();
                    sqlCmd = "";
                    sqlCmd = sqlCmd + StringTable.ReadString(637724);
                    sqlCmd = sqlCmd + StringTable.ReadString(637924);
                    sqlCmd = sqlCmd + StringTable.ReadString(638148);
                    sqlCmd = sqlCmd + StringTable.ReadString(47565);
                    sqlCmd = sqlCmd + StringTable.ReadString(638342);
                    sqlCmd = sqlCmd + StringTable.ReadString(634121);
                    sqlCmd = sqlCmd + StringTable.ReadString(48036);
                    sqlCmd = sqlCmd + StringTable.ReadString(634156);
                    sqlCmd = sqlCmd + StringTable.ReadString(634191);
                    sqlCmd = sqlCmd + StringTable.ReadString(638443);
                    sqlCmd = sqlCmd + StringTable.ReadString(638633);
                    sqlCmd = sqlCmd + StringTable.ReadString(638684);
                    sqlCmd = sqlCmd + StringTable.ReadString(638787);
                    sqlCmd = sqlCmd + StringTable.ReadString(638868);
                    sqlCmd = sqlCmd + StringTable.ReadString(638969);
                    sqlCmd = sqlCmd + StringTable.ReadString(496124);
                    sqlCmd = sqlCmd + StringTable.ReadString(639076);
                    sqlCmd = sqlCmd + StringTable.ReadString(639183);
                    sqlCmd = sqlCmd + StringTable.ReadString(634422);
                    sqlCmd = sqlCmd + StringTable.ReadString(639284);
                    sqlCmd = sqlCmd + StringTable.ReadString(634511);
                    sqlCmd = sqlCmd + StringTable.ReadString(639381);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(639470), AspenHolder.GetFirmCode(this));
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(639543), SingletonHolder055.GetClientCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(541116);
                    sqlCmd = sqlCmd + StringTable.ReadString(639614);
                    // The first of two firm-number insertions in this query; the second uses
                    // template 640040, and both values come from the same
                    // WarrantyClaims.GetFirmNumber call on this instance.
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(639685), WarrantyClaims.GetFirmNumber(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(639744);
                    sqlCmd = sqlCmd + StringTable.ReadString(639807);
                    sqlCmd = sqlCmd + StringTable.ReadString(639894);
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(640040), WarrantyClaims.GetFirmNumber(this));
                    // The two dates pass unchanged into FormatParameter. Nothing here checks that
                    // FromAccountOpeningDate is not after ToAccountOpeningDate, so a reversed
                    // range reaches the query as given.
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(640151), FromAccountOpeningDate);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(640313), ToAccountOpeningDate);
                    sqlCmd = sqlCmd + StringTable.ReadString(194733);

                    dtResult = ExecuteQuery(sqlCmd, ref ErrorMsg);
                    return dtResult;
                }
                else 
                {
                    ErrorMsg = this.resultTextField;
                    return new DataTable(); 
                }

            }
            catch (Exception e)
            {
                ErrorMsg = StringTable.ReadString(5222) + InstanceHolder049.GetExceptionDetail(e);
                return new DataTable();
            }
        }

        /// <summary>
        /// Builds one query in two halves, each with its own firm-number template (560842 and
        /// 567275) and its own date-range template, and returns the resulting table.
        /// LDDematEntriesDelete builds the same two halves but runs only one of them.
        /// </summary>
        public DataTable LDDematEntriesUpdate(DateTime Fromdate, DateTime ToDate, ref string ErrorMsg)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                bool isSuccess = InventoryLedger.Authenticate(this, SingletonHolder127.GetCredentials(this), ref ErrorMsg);
                if (isSuccess == false) { return DataTableHolder.Value; }

                // Check if Connection is Success or Report Error
                isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19448);
                if (!isSuccess)
                {
                    string sqlCmd = string.Empty;
                    DataTable dtResult = new DataTable();

                    sqlCmd = "";
                    sqlCmd = sqlCmd + StringTable.ReadString(640477);
                    sqlCmd = sqlCmd + StringTable.ReadString(640667);
                    sqlCmd = sqlCmd + StringTable.ReadString(640899);
                    sqlCmd = sqlCmd + StringTable.ReadString(641105);
                    sqlCmd = sqlCmd + StringTable.ReadString(641301);
                    sqlCmd = sqlCmd + StringTable.ReadString(641344);
                    sqlCmd = sqlCmd + StringTable.ReadString(641453);
                    sqlCmd = sqlCmd + StringTable.ReadString(115569);
                    sqlCmd = sqlCmd + StringTable.ReadString(115701);
                    sqlCmd = sqlCmd + StringTable.ReadString(641580);
                    sqlCmd = sqlCmd + StringTable.ReadString(641635);
                    sqlCmd = sqlCmd + StringTable.ReadString(641843);
                    sqlCmd = sqlCmd + StringTable.ReadString(641886);
                    sqlCmd = sqlCmd + StringTable.ReadString(641929);
                    sqlCmd = sqlCmd + StringTable.ReadString(641986);
                    sqlCmd = sqlCmd + StringTable.ReadString(642196);
                    sqlCmd = sqlCmd + StringTable.ReadString(642233);
                    sqlCmd = sqlCmd + StringTable.ReadString(642344);
                    sqlCmd = sqlCmd + StringTable.ReadString(642502);
                    sqlCmd = sqlCmd + StringTable.ReadString(642555);
                    sqlCmd = sqlCmd + StringTable.ReadString(642604);
                    sqlCmd = sqlCmd + StringTable.ReadString(642665);
                    sqlCmd = sqlCmd + StringTable.ReadString(642716);
                    // The firm number lands between the first half's join section and its date
                    // filter; the second half does the same with template 567275.
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(560842), WarrantyClaims.GetFirmNumber(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(642908);
                    sqlCmd = sqlCmd + StringTable.ReadString(642997);
                    // FormatReconciliationMessage receives both caller dates with template 643080
                    // and returns the text for this half's range. The second half passes the same
                    // dates with template 645973, so both halves cover one range.
                    sqlCmd = sqlCmd + ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(643080), Fromdate, ToDate);
                    sqlCmd = sqlCmd + StringTable.ReadString(643252);
                    // Entry 341482 sits between the halves. The second half, starting at entry
                    // 643345, matches the text LDDematEntriesDelete builds for its second option
                    // up to the closing entry.
                    sqlCmd = sqlCmd + StringTable.ReadString(341482);
                    sqlCmd = sqlCmd + StringTable.ReadString(643345);
                    sqlCmd = sqlCmd + StringTable.ReadString(122876);
                    sqlCmd = sqlCmd + StringTable.ReadString(643505);
                    sqlCmd = sqlCmd + StringTable.ReadString(643584);
                    sqlCmd = sqlCmd + StringTable.ReadString(643720);
                    sqlCmd = sqlCmd + StringTable.ReadString(643892);
                    sqlCmd = sqlCmd + StringTable.ReadString(644048);
                    sqlCmd = sqlCmd + StringTable.ReadString(644204);
                    sqlCmd = sqlCmd + StringTable.ReadString(641301);
                    sqlCmd = sqlCmd + StringTable.ReadString(644412);
                    sqlCmd = sqlCmd + StringTable.ReadString(644533);
                    sqlCmd = sqlCmd + StringTable.ReadString(126367);
                    sqlCmd = sqlCmd + StringTable.ReadString(126511);
                    sqlCmd = sqlCmd + StringTable.ReadString(641580);
                    sqlCmd = sqlCmd + StringTable.ReadString(641635);
                    sqlCmd = sqlCmd + StringTable.ReadString(641843);
                    sqlCmd = sqlCmd + StringTable.ReadString(641886);
                    sqlCmd = sqlCmd + StringTable.ReadString(644673);
                    sqlCmd = sqlCmd + StringTable.ReadString(644823);
                    sqlCmd = sqlCmd + StringTable.ReadString(645019);
                    sqlCmd = sqlCmd + StringTable.ReadString(645106);
                    sqlCmd = sqlCmd + StringTable.ReadString(645268);
                    sqlCmd = sqlCmd + StringTable.ReadString(645476);
                    sqlCmd = sqlCmd + StringTable.ReadString(645579);
                    sqlCmd = sqlCmd + StringTable.ReadString(645678);
                    sqlCmd = sqlCmd + StringTable.ReadString(642665);
                    sqlCmd = sqlCmd + StringTable.ReadString(642716);
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(567275), WarrantyClaims.GetFirmNumber(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(645789);
                    sqlCmd = sqlCmd + StringTable.ReadString(645878);
                    sqlCmd = sqlCmd + ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(645973), Fromdate, ToDate);
                    sqlCmd = sqlCmd + StringTable.ReadString(643252);

                    dtResult = ExecuteQuery(sqlCmd, ref ErrorMsg);
                    return dtResult;
                }
                else 
                {
                    ErrorMsg = this.resultTextField;
                    return new DataTable(); 
                }

            }
            catch (Exception e)
            {
                ErrorMsg = StringTable.ReadString(5222) + InstanceHolder049.GetExceptionDetail(e);
                return new DataTable();
            }
        }

        /// <summary>
        /// Chooses one of the two halves that LDDematEntriesUpdate joins by comparing OptionType
        /// with two table entries in turn. The chosen half is closed with its own ending entry,
        /// 646164 or 646284, instead of 643252.
        /// </summary>
        public DataTable LDDematEntriesDelete(DateTime Fromdate, DateTime ToDate, string OptionType, ref string ErrorMsg)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                bool isSuccess = InventoryLedger.Authenticate(this, SingletonHolder127.GetCredentials(this), ref ErrorMsg);
                if (isSuccess == false) { return DataTableHolder.Value; }

                // Check if Connection is Success or Report Error
                isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19452);
                if (!isSuccess)
                {
                    string sqlCmd = string.Empty;
                    DataTable dtResult = new DataTable();

                    sqlCmd = "";
                    // The first half is built when the comparison of OptionType with entry 646157
                    // differs from the stored integer; otherwise the comparison with 646277
                    // decides whether the second half is built. When neither block runs, sqlCmd is
                    // still the empty string, and that is what ExecuteQuery receives.
                    isSuccess = (OptionType == StringTable.ReadString(646157) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19456);
                    if (!isSuccess)
                    {
                        sqlCmd = sqlCmd + StringTable.ReadString(640477);
                        sqlCmd = sqlCmd + StringTable.ReadString(640667);
                        sqlCmd = sqlCmd + StringTable.ReadString(640899);
                        sqlCmd = sqlCmd + StringTable.ReadString(641105);
                        sqlCmd = sqlCmd + StringTable.ReadString(641301);
                        sqlCmd = sqlCmd + StringTable.ReadString(641344);
                        sqlCmd = sqlCmd + StringTable.ReadString(641453);
                        sqlCmd = sqlCmd + StringTable.ReadString(115569);
                        sqlCmd = sqlCmd + StringTable.ReadString(115701);
                        sqlCmd = sqlCmd + StringTable.ReadString(641580);
                        sqlCmd = sqlCmd + StringTable.ReadString(641635);
                        sqlCmd = sqlCmd + StringTable.ReadString(641843);
                        sqlCmd = sqlCmd + StringTable.ReadString(641886);
                        sqlCmd = sqlCmd + StringTable.ReadString(641929);
                        sqlCmd = sqlCmd + StringTable.ReadString(641986);
                        sqlCmd = sqlCmd + StringTable.ReadString(642196);
                        sqlCmd = sqlCmd + StringTable.ReadString(642233);
                        sqlCmd = sqlCmd + StringTable.ReadString(642344);
                        sqlCmd = sqlCmd + StringTable.ReadString(642502);
                        sqlCmd = sqlCmd + StringTable.ReadString(642555);
                        sqlCmd = sqlCmd + StringTable.ReadString(642604);
                        sqlCmd = sqlCmd + StringTable.ReadString(642665);
                        sqlCmd = sqlCmd + StringTable.ReadString(642716);
                        sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(560842), WarrantyClaims.GetFirmNumber(this));
                        sqlCmd = sqlCmd + StringTable.ReadString(642908);
                        sqlCmd = sqlCmd + StringTable.ReadString(642997);
                        sqlCmd = sqlCmd + ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(643080), Fromdate, ToDate);
                        // This half matches LDDematEntriesUpdate's first half entry for entry up
                        // to this closing entry, so edits to one should be mirrored in the other.
                        sqlCmd = sqlCmd + StringTable.ReadString(646164);
                    }
                    else
                    {
                        isSuccess = (OptionType == StringTable.ReadString(646277) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19460);
                        if (!isSuccess)
                        {
                            sqlCmd = sqlCmd + StringTable.ReadString(643345);
                            sqlCmd = sqlCmd + StringTable.ReadString(122876);
                            sqlCmd = sqlCmd + StringTable.ReadString(643505);
                            sqlCmd = sqlCmd + StringTable.ReadString(643584);
                            sqlCmd = sqlCmd + StringTable.ReadString(643720);
                            sqlCmd = sqlCmd + StringTable.ReadString(643892);
                            sqlCmd = sqlCmd + StringTable.ReadString(644048);
                            sqlCmd = sqlCmd + StringTable.ReadString(644204);
                            sqlCmd = sqlCmd + StringTable.ReadString(641301);
                            sqlCmd = sqlCmd + StringTable.ReadString(644412);
                            sqlCmd = sqlCmd + StringTable.ReadString(644533);
                            sqlCmd = sqlCmd + StringTable.ReadString(126367);
                            sqlCmd = sqlCmd + StringTable.ReadString(126511);
                            sqlCmd = sqlCmd + StringTable.ReadString(641580);
                            sqlCmd = sqlCmd + StringTable.ReadString(641635);
                            sqlCmd = sqlCmd + StringTable.ReadString(641843);
                            sqlCmd = sqlCmd + StringTable.ReadString(641886);
                            sqlCmd = sqlCmd + StringTable.ReadString(644673);
                            sqlCmd = sqlCmd + StringTable.ReadString(644823);
                            sqlCmd = sqlCmd + StringTable.ReadString(645019);
                            sqlCmd = sqlCmd + StringTable.ReadString(645106);
                            sqlCmd = sqlCmd + StringTable.ReadString(645268);
                            sqlCmd = sqlCmd + StringTable.ReadString(645476);
                            sqlCmd = sqlCmd + StringTable.ReadString(645579);
                            sqlCmd = sqlCmd + StringTable.ReadString(645678);
                            sqlCmd = sqlCmd + StringTable.ReadString(642665);
                            sqlCmd = sqlCmd + StringTable.ReadString(642716);
                            sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(567275), WarrantyClaims.GetFirmNumber(this));
                            sqlCmd = sqlCmd + StringTable.ReadString(645789);
                            sqlCmd = sqlCmd + StringTable.ReadString(645878);
                            sqlCmd = sqlCmd + ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(645973), Fromdate, ToDate);
                            sqlCmd = sqlCmd + StringTable.ReadString(646284);
                        }
                    }

                    dtResult = ExecuteQuery(sqlCmd, ref ErrorMsg);
                    return dtResult;
                }
                else 
                {
                    ErrorMsg = this.resultTextField;
                    return new DataTable(); 
                }

            }
            catch (Exception e)
            {
                ErrorMsg = StringTable.ReadString(5222) + InstanceHolder049.GetExceptionDetail(e);
                return new DataTable();
            }
        }

        /// <summary>
        /// Runs two queries and returns their results as two tables of one DataSet, in the order
        /// they ran. On the authentication path it returns DataSetHolder.DataSet instead; on the
        /// probe and exception paths it returns a new empty DataSet.
        /// </summary>
        public System.Data.DataSet FinancialTransfertoLD(string Financialyear, ref string ErrorMsg)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                bool isSuccess = InventoryLedger.Authenticate(this, SingletonHolder127.GetCredentials(this), ref ErrorMsg);
                if (isSuccess == false) { return DataSetHolder.DataSet; }

                // Check if Connection is Success or Report Error
                isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19464);
                if (!isSuccess)
                {
                    string sqlCmd = string.Empty;
                    DataSet dsResult;
                    DataTable dtResult;

                    dsResult = new DataSet();
                    dtResult = new DataTable();

                    sqlCmd = "";
                    sqlCmd = sqlCmd + StringTable.ReadString(646409);
                    sqlCmd = sqlCmd + StringTable.ReadString(646480);
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(11213), WarrantyClaims.GetFirmNumber(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(646517);
                    // A null Financialyear becomes empty, and each single quote is doubled before
                    // FormatParameter sees the value, so a value a'b reaches it as a''b.
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(134518), (Financialyear ?? string.Empty).Replace("'", "''"));
                    // Both ExecuteQuery calls write the same ErrorMsg by ref, so the second call
                    // can replace a message the first one left.
                    dtResult = ExecuteQuery(sqlCmd, ref ErrorMsg);

                    // The table is passed to LogInfo with a table-entry label, added to the
                    // DataSet, then handed to TarnHolder.Release. DataSet.Tables.Add throws if the
                    // table already belongs to another DataSet or its name clashes with one
                    // already added, and the catch then returns an empty DataSet.
                    DigestBuilder.LogInfo(dtResult, StringTable.ReadString(646570));
                    dsResult.Tables.Add(dtResult);
                    TarnHolder.Release(dtResult);

                    sqlCmd = "";
                    sqlCmd = sqlCmd + StringTable.ReadString(646591);
                    sqlCmd = sqlCmd + StringTable.ReadString(646682);
                    sqlCmd = sqlCmd + StringTable.ReadString(646731);
                    // This query uses a slice of the raw Financialyear, bounded by two stored
                    // integers, instead of the quote-doubled copy used above, and concatenates
                    // that slice directly without FormatParameter.
                    sqlCmd = sqlCmd + StringTable.ReadString(646782) + JunctionHolder.ExtractSegment(Financialyear, EmbeddedResourceReader.ReadInt32(19468), EmbeddedResourceReader.ReadInt32(19472));
                    dtResult = ExecuteQuery(sqlCmd, ref ErrorMsg);

                    DigestBuilder.LogInfo(dtResult, StringTable.ReadString(646833));
                    dsResult.Tables.Add(dtResult);
                    TarnHolder.Release(dtResult);
                    return dsResult;
                }
                else 
                {
                    // A failed probe yields a new DataSet with no tables, unlike the
                    // authentication failure above, which returns DataSetHolder.DataSet.
                    ErrorMsg = this.resultTextField;
                    return new DataSet(); 
                }
            }
            catch (Exception e)
            {
                ErrorMsg = StringTable.ReadString(5222) + InstanceHolder049.GetExceptionDetail(e);
                return new DataSet();
            }
        }

        /// <summary>
        /// Runs one query whose only spliced value is the firm number, appended last through
        /// AppendFirmNumber; no caller arguments feed the text.
        /// </summary>
        public DataTable LDRestrictOutwardDetails(ref string ErrorMsg)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                bool isSuccess = InventoryLedger.Authenticate(this, SingletonHolder127.GetCredentials(this), ref ErrorMsg);
                if (isSuccess == false) { return DataTableHolder.Value; }

                // Check if Connection is Success or Report Error
                isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19476);
                if (!isSuccess)
                {
                    string sqlCmd = string.Empty;
                    DataTable dtResult = new DataTable();

                    sqlCmd = "";
                    sqlCmd = sqlCmd + StringTable.ReadString(646850);
                    sqlCmd = sqlCmd + StringTable.ReadString(82220);
                    sqlCmd = sqlCmd + StringTable.ReadString(646947);
                    sqlCmd = sqlCmd + StringTable.ReadString(647006);
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(96595), WarrantyClaims.GetFirmNumber(this));

                    dtResult = ExecuteQuery(sqlCmd, ref ErrorMsg);
                    return dtResult;
                }
                else 
                {
                    // As in the other public methods, the probe message reaches the caller
                    // unchanged here, while resultTextField keeps the same text.
                    ErrorMsg = this.resultTextField;
                    return new DataTable(); 
                }

            }
            catch (Exception e)
            {
                ErrorMsg = StringTable.ReadString(5222) + InstanceHolder049.GetExceptionDetail(e);
                return new DataTable();
            }
        }
         
        /// <summary>
        /// Follows ClientACVerify step for step: the same two-stamp pre-step, then two halves
        /// joined by entry 105315 and closed by 636183, with firm code and client code each spliced
        /// in twice per half. The halves differ from ClientACVerify's only in the entries for their
        /// opening and filter text.
        /// </summary>
        public DataTable ClientSpicePOAVerify(ref string ErrorMsg)
        {
            try
            {
                #region " Make Object "
                SingletonHolder087.ValidateDataString(this, FeatureFlags.GetDataString(this));
                DahliaHolder.ValidatePassword(this, InstanceHolder1023.GetPassword(this));
                LoomHolder.ValidateUserName(this, SingletonHolder134.GetUserName(this));
                #endregion

                bool isSuccess = InventoryLedger.Authenticate(this, SingletonHolder127.GetCredentials(this), ref ErrorMsg);
                if (isSuccess == false) { return DataTableHolder.Value; }

                // Check if Connection is Success or Report Error
                isSuccess = (TryQueryRows(InstanceHolder020.GetConnectionString(this), ref this.resultTextField) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(19480);
                if (!isSuccess)
                {
                    string sqlCmd = string.Empty;
                    DataTable dtResult = new DataTable();

                    sqlCmd = StringTable.ReadString(633522) + SingletonHolder128.GetCurrentTime();
                    sqlCmd = sqlCmd + StringTable.ReadString(633587) + SingletonHolder128.GetCurrentTime();
                    ExecuteStoredProcedure(sqlCmd);

                    sqlCmd = "";
                    sqlCmd = sqlCmd + StringTable.ReadString(633656);
                    sqlCmd = sqlCmd + StringTable.ReadString(633832);
                    sqlCmd = sqlCmd + StringTable.ReadString(647087);
                    sqlCmd = sqlCmd + StringTable.ReadString(47565);
                    sqlCmd = sqlCmd + StringTable.ReadString(647261);
                    sqlCmd = sqlCmd + StringTable.ReadString(634121);
                    sqlCmd = sqlCmd + StringTable.ReadString(48036);
                    sqlCmd = sqlCmd + StringTable.ReadString(634156);
                    sqlCmd = sqlCmd + StringTable.ReadString(634191);
                    sqlCmd = sqlCmd + StringTable.ReadString(647407);
                    sqlCmd = sqlCmd + StringTable.ReadString(647514);
                    sqlCmd = sqlCmd + StringTable.ReadString(84870);
                    sqlCmd = sqlCmd + StringTable.ReadString(647644);
                    sqlCmd = sqlCmd + StringTable.ReadString(634422);
                    sqlCmd = sqlCmd + StringTable.ReadString(634511);
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(634592), WarrantyClaims.GetFirmNumber(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(647751);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(634663), AspenHolder.GetFirmCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(647842);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(634795), SingletonHolder055.GetClientCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(647915);
                    sqlCmd = sqlCmd + StringTable.ReadString(634993);
                    sqlCmd = sqlCmd + StringTable.ReadString(635084);
                    sqlCmd = sqlCmd + StringTable.ReadString(635222);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(635352), SingletonHolder055.GetClientCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(635482);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(635603), AspenHolder.GetFirmCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(635716);
                    sqlCmd = sqlCmd + StringTable.ReadString(635823);
                    sqlCmd = sqlCmd + StringTable.ReadString(105315);
                    sqlCmd = sqlCmd + StringTable.ReadString(633656);
                    sqlCmd = sqlCmd + StringTable.ReadString(648042);
                    sqlCmd = sqlCmd + StringTable.ReadString(648182);
                    // From here the second half repeats the first half's filter section entry for
                    // entry, from 647407 through 635716, so a change in one half must be mirrored
                    // in the other.
                    sqlCmd = sqlCmd + StringTable.ReadString(647407);
                    sqlCmd = sqlCmd + StringTable.ReadString(647514);
                    sqlCmd = sqlCmd + StringTable.ReadString(84870);
                    sqlCmd = sqlCmd + StringTable.ReadString(647644);
                    sqlCmd = sqlCmd + StringTable.ReadString(634422);
                    sqlCmd = sqlCmd + StringTable.ReadString(634511);
                    sqlCmd = NotificationHub.AppendFirmNumber(sqlCmd, StringTable.ReadString(634592), WarrantyClaims.GetFirmNumber(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(647751);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(634663), AspenHolder.GetFirmCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(647842);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(634795), SingletonHolder055.GetClientCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(647915);
                    sqlCmd = sqlCmd + StringTable.ReadString(634993);
                    sqlCmd = sqlCmd + StringTable.ReadString(635084);
                    sqlCmd = sqlCmd + StringTable.ReadString(635222);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(635352), SingletonHolder055.GetClientCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(635482);
                    sqlCmd = sqlCmd + InstanceHolder142.FormatParameter(StringTable.ReadString(635603), AspenHolder.GetFirmCode(this));
                    sqlCmd = sqlCmd + StringTable.ReadString(635716);
                    sqlCmd = sqlCmd + StringTable.ReadString(636183);

                    dtResult = ExecuteQuery(sqlCmd, ref ErrorMsg);
                    return dtResult;
                }
                else { ErrorMsg = this.resultTextField; return new DataTable(); }

            }
            catch (Exception e)
            {
                ErrorMsg = StringTable.ReadString(5222) + InstanceHolder049.GetExceptionDetail(e);
                return new DataTable();
            }
        }

    }
}
