// Stand-in for Oracle.ManagedDataAccess.Client.OracleCommand (the Oracle client for net48 is not
// served). It runs the Oracle SQL text through Npgsql on the connection's PostgreSQL session:
// - ':name' binds (outside quotes and comments) become Npgsql parameters; with BindByName false they
//   bind by position, as Oracle does, else by name;
// - ArrayBindCount n runs the statement n times, taking element i of every array value;
// - CommandType.StoredProcedure calls the PostgreSQL function of that name
//   (SELECT * FROM name(inputs), the inputs sent untyped so the function's arguments type them);
//   its OUT columns fill the Output parameters by name, else in order;
//   a RefCursor output is fetched (FETCH ALL) into a result set of the reader;
// - readers are read to the end at once, so several can stay open on one connection as in Oracle;
//   whole-number columns (smallint, integer, bigint) come back as Int16/Int32/Int64, as Oracle gives NUMBER(p,0)
//   of p < 5/10/19, other numbers (and computed values) as decimal, and unquoted column names in upper case, as Oracle gives them;
// - the words SYSDATE and MINUS become orafce's oracle.sysdate() and EXCEPT, UTL_INADDR.GET_HOST_ADDRESS
//   the server's address host(inet_server_addr()); other Oracle SQL is
//   sent as written (orafce gives nvl, decode, dual, to_date, add_months, ...).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleCommand : DbCommand
    {
        readonly OracleParameterCollection moParameters = new OracleParameterCollection();
        OracleConnection moConnection;
        OracleTransaction moTransaction;

        public OracleCommand() { }
        public OracleCommand(string cmdText) { CommandText = cmdText; }
        public OracleCommand(string cmdText, OracleConnection conn) : this(cmdText) { moConnection = conn; }

        public bool BindByName { get; set; }
        public int ArrayBindCount { get; set; }
        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; } = true;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;

        public new OracleConnection Connection { get => moConnection; set => moConnection = value; }
        protected override DbConnection DbConnection { get => moConnection; set => moConnection = (OracleConnection)value; }
        public new OracleTransaction Transaction { get => moTransaction; set => moTransaction = value; }
        protected override DbTransaction DbTransaction { get => moTransaction; set => moTransaction = (OracleTransaction)value; }
        public new OracleParameterCollection Parameters => moParameters;
        protected override DbParameterCollection DbParameterCollection => moParameters;

        public override void Cancel() { }
        public override void Prepare() { }
        public new OracleParameter CreateParameter() => new OracleParameter();
        protected override DbParameter CreateDbParameter() => CreateParameter();

        public override int ExecuteNonQuery()
        {
            int lnTotal = 0;
            for (int lnRow = 0; lnRow < Math.Max(1, ArrayBindCount); lnRow++)
            {
                if (CommandType == CommandType.StoredProcedure)
                {
                    Run(lnRow, false);
                    lnTotal = -1;
                }
                else using (NpgsqlCommand loCommand = Build(lnRow)) lnTotal += Guard(() => loCommand.ExecuteNonQuery());
            }
            return lnTotal;
        }

        public override object ExecuteScalar()
        {
            DataTable[] laTables = Run(0, true);
            return laTables.Length > 0 && laTables[0].Rows.Count > 0 && laTables[0].Columns.Count > 0 ? laTables[0].Rows[0][0] : null;
        }

        public new OracleDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public new OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            var loReader = new OracleDataReader(Run(0, true));
            if ((behavior & CommandBehavior.CloseConnection) != 0) moConnection.Close();
            return loReader;
        }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        NpgsqlConnection Session()
        {
            if (moConnection == null || moConnection.State != ConnectionState.Open)
                throw new InvalidOperationException("Connection must be open for this operation");
            return moConnection.Inner;
        }

        static T Guard<T>(Func<T> toWork)
        {
            try { return toWork(); }
            catch (Exception ex) { throw OracleException.From(ex); }
        }

        /// <summary>Runs the command once (row lnRow of an array bind) and reads every result set.</summary>
        DataTable[] Run(int tnRow, bool tbResults)
        {
            if (CommandType != CommandType.StoredProcedure)
                using (NpgsqlCommand loCommand = Build(tnRow))
                    return Guard(() => { using (NpgsqlDataReader loReader = loCommand.ExecuteReader()) return Read(loReader); });

            // A stored procedure: a PostgreSQL function whose OUT columns are the Output parameters.
            var laOutputs = moParameters.Items.FindAll(p => p.Direction != ParameterDirection.Input);
            bool lbCursors = laOutputs.Exists(p => p.OracleDbType == OracleDbType.RefCursor);
            NpgsqlConnection loSession = Session();
            NpgsqlTransaction loOwn = lbCursors && moConnection.CurrentTransaction == null ? loSession.BeginTransaction() : null;
            try
            {
                var laResults = new List<DataTable>();
                using (NpgsqlCommand loCommand = Build(tnRow))
                {
                    DataTable loRow = Guard(() => { using (NpgsqlDataReader loReader = loCommand.ExecuteReader()) return Read(loReader); })[0];
                    for (int i = 0; i < laOutputs.Count; i++)
                    {
                        int lnColumn = loRow.Columns.IndexOf(laOutputs[i].BareName);
                        if (lnColumn < 0) lnColumn = laOutputs.Count == loRow.Columns.Count ? i : -1;
                        object loValue = lnColumn >= 0 && loRow.Rows.Count > 0 ? loRow.Rows[0][lnColumn] : DBNull.Value;
                        laOutputs[i].Value = loValue;
                        if (laOutputs[i].OracleDbType == OracleDbType.RefCursor && !(loValue is DBNull))
                            using (var loFetch = new NpgsqlCommand("FETCH ALL IN \"" + Convert.ToString(loValue).Replace("\"", "\"\"") + "\"", loSession))
                                laResults.Add(Guard(() => { using (NpgsqlDataReader loReader = loFetch.ExecuteReader()) return Read(loReader)[0]; }));
                    }
                    if (!lbCursors) laResults.Add(loRow);
                }
                loOwn?.Commit();
                return laResults.ToArray();
            }
            finally { loOwn?.Dispose(); }
        }

        /// <summary>Reads every result set into tables, typed and named as Oracle gives them.</summary>
        static DataTable[] Read(NpgsqlDataReader toReader)
        {
            var laTables = new List<DataTable>();
            do
            {
                var loTable = new DataTable();
                var laWhole = new bool[toReader.FieldCount];
                for (int i = 0; i < toReader.FieldCount; i++)
                {
                    laWhole[i] = IsWhole(toReader.GetFieldType(i)) && IsColumn(toReader, i);
                    string lcName = toReader.GetName(i);
                    if (lcName == lcName.ToLowerInvariant()) lcName = lcName.ToUpperInvariant();
                    string lcUnique = lcName;
                    for (int j = 1; loTable.Columns.Contains(lcUnique); j++) lcUnique = lcName + j;
                    loTable.Columns.Add(lcUnique, IsNumber(toReader.GetFieldType(i)) && !laWhole[i] ? typeof(decimal) : toReader.GetFieldType(i));
                }
                var laValues = new object[toReader.FieldCount];
                while (toReader.Read())
                {
                    toReader.GetValues(laValues);
                    for (int i = 0; i < laValues.Length; i++)
                        if (!(laValues[i] is DBNull) && IsNumber(laValues[i].GetType()) && !laWhole[i]) laValues[i] = Convert.ToDecimal(laValues[i], CultureInfo.InvariantCulture) / 1.000000000000000000000000000000000m; // no trailing zeros, as Oracle's NUMBER
                    loTable.Rows.Add(laValues);
                }
                loTable.AcceptChanges();
                laTables.Add(loTable);
            } while (toReader.NextResult());
            return laTables.ToArray();
        }

        static bool IsNumber(Type toType)
        {
            switch (Type.GetTypeCode(toType))
            {
                case TypeCode.Byte: case TypeCode.Int16: case TypeCode.Int32: case TypeCode.Int64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: return true;
                default: return false;
            }
        }

        static bool IsWhole(Type toType) => toType == typeof(short) || toType == typeof(int) || toType == typeof(long);

        /// <summary>
        /// Whether field tnField is a table's column (Oracle gives computed numbers, such as count(*) or
        /// decode(..,1,0), as NUMBER, that is decimal). Npgsql 4.1 keeps a field's table internal.
        /// </summary>
        static bool IsColumn(NpgsqlDataReader toReader, int tnField)
        {
            const BindingFlags lnFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            object loRows = typeof(NpgsqlDataReader).GetField("RowDescription", lnFlags).GetValue(toReader);
            object loField = ((IList)loRows.GetType().GetProperty("Fields", lnFlags).GetValue(loRows))[tnField];
            return (uint)loField.GetType().GetProperty("TableOID", lnFlags).GetValue(loField) != 0;
        }

        /// <summary>The Npgsql command for one run: SQL with binds renamed @p0.., values converted.</summary>
        NpgsqlCommand Build(int tnRow)
        {
            NpgsqlConnection loSession = Session();
            var loCommand = new NpgsqlCommand { Connection = loSession, CommandTimeout = CommandTimeout };
            var laItems = moParameters.Items;
            if (CommandType == CommandType.StoredProcedure)
            {
                var loSql = new StringBuilder("SELECT * FROM " + CommandText + "(");
                int lnCount = 0;
                foreach (OracleParameter loParam in laItems)
                {
                    if (loParam.Direction != ParameterDirection.Input && loParam.Direction != ParameterDirection.InputOutput) continue;
                    if (lnCount > 0) loSql.Append(", ");
                    if (BindByName) loSql.Append(loParam.BareName).Append(" => ");
                    loSql.Append("@p").Append(lnCount);
                    loCommand.Parameters.Add(ToNpgsql("p" + lnCount++, loParam, tnRow));
                }
                loCommand.CommandText = loSql.Append(")").ToString();
                return loCommand;
            }

            var laNames = new List<string>();
            var laText = new HashSet<int>();
            string lcSql = Rewrite(CommandText ?? "", laNames, laText);
            if (!BindByName && laItems.Count > 0 && laItems.Count != laNames.Count)
                throw new OracleException(1008, "ORA-01008: not all variables bound");
            var loDistinct = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            var loText = new StringBuilder(lcSql);
            for (int i = laNames.Count - 1; i >= 0; i--)
            {
                string lcName;
                if (!BindByName && laItems.Count > 0) lcName = "p" + i;
                else
                {
                    if (!loDistinct.TryGetValue(laNames[i], out int lnIndex))
                    {
                        lnIndex = loDistinct.Count;
                        loDistinct[laNames[i]] = lnIndex;
                    }
                    lcName = "n" + lnIndex;
                }
                loText.Replace("\u0001" + i + "\u0001", "@" + lcName);
            }
            if (!BindByName && laItems.Count > 0)
                for (int i = 0; i < laItems.Count; i++) loCommand.Parameters.Add(ToNpgsql("p" + i, laItems[i], tnRow, laText.Contains(i)));
            else
                foreach (var loPair in loDistinct)
                {
                    int lnIndex = moParameters.IndexOf(loPair.Key);
                    if (lnIndex < 0) throw new OracleException(1008, "ORA-01008: not all variables bound");
                    bool lbText = false;
                    for (int i = 0; i < laNames.Count; i++) lbText |= laText.Contains(i) && string.Equals(laNames[i], loPair.Key, StringComparison.OrdinalIgnoreCase);
                    loCommand.Parameters.Add(ToNpgsql("n" + loPair.Value, laItems[lnIndex], tnRow, lbText));
                }
            loCommand.CommandText = loText.ToString();
            return loCommand;
        }

        /// <summary>
        /// Marks every ':name' bind outside literals and comments as \u0001i\u0001; taText gets the binds
        /// that stand as arguments of nvl, nvl2 or decode.
        /// </summary>
        static string Rewrite(string tcSql, List<string> taNames, HashSet<int> taText)
        {
            var loOut = new StringBuilder();
            var laCalls = new Stack<bool>();
            string lcLast = "";
            int n = tcSql.Length;
            for (int i = 0; i < n; i++)
            {
                char c = tcSql[i];
                int lnEnd;
                if (c == '\'' || c == '"')
                {
                    lnEnd = tcSql.IndexOf(c, i + 1);
                    while (lnEnd > 0 && lnEnd + 1 < n && tcSql[lnEnd + 1] == c) lnEnd = tcSql.IndexOf(c, lnEnd + 2);
                }
                else if (c == '-' && i + 1 < n && tcSql[i + 1] == '-') lnEnd = tcSql.IndexOf('\n', i);
                else if (c == '/' && i + 1 < n && tcSql[i + 1] == '*')
                {
                    lnEnd = tcSql.IndexOf("*/", i + 2);
                    if (lnEnd > 0) lnEnd++;
                }
                else if (c == ':' && i + 1 < n && (char.IsLetterOrDigit(tcSql[i + 1]) || tcSql[i + 1] == '_') && (i == 0 || tcSql[i - 1] != ':'))
                {
                    int j = i + 1;
                    while (j < n && (char.IsLetterOrDigit(tcSql[j]) || tcSql[j] == '_' || tcSql[j] == '$' || tcSql[j] == '#')) j++;
                    if (laCalls.Count > 0 && laCalls.Peek()) taText.Add(taNames.Count);
                    loOut.Append('\u0001').Append(taNames.Count).Append('\u0001');
                    taNames.Add(tcSql.Substring(i + 1, j - i - 1));
                    i = j - 1;
                    continue;
                }
                else if ((char.IsLetter(c) || c == '_') && (i == 0 || !(char.IsLetterOrDigit(tcSql[i - 1]) || tcSql[i - 1] == '_' || tcSql[i - 1] == '.')))
                {
                    // Oracle words that PostgreSQL spells otherwise.
                    int j = i + 1;
                    while (j < n && (char.IsLetterOrDigit(tcSql[j]) || tcSql[j] == '_' || tcSql[j] == '$' || tcSql[j] == '#')) j++;
                    string lcWord = tcSql.Substring(i, j - i);
                    if (lcWord.Equals("UTL_INADDR", StringComparison.OrdinalIgnoreCase) && string.Compare(tcSql, j, ".GET_HOST_ADDRESS", 0, 17, StringComparison.OrdinalIgnoreCase) == 0
                        && (j + 17 >= n || !(char.IsLetterOrDigit(tcSql[j + 17]) || tcSql[j + 17] == '_' || tcSql[j + 17] == '(')))
                    {
                        loOut.Append("host(inet_server_addr())");
                        i = j + 16;
                        continue;
                    }
                    lcLast = lcWord;
                    loOut.Append(lcWord.Equals("SYSDATE", StringComparison.OrdinalIgnoreCase) && (j >= n || tcSql[j] != '(') ? "oracle.sysdate()"
                        : lcWord.Equals("MINUS", StringComparison.OrdinalIgnoreCase) ? "EXCEPT" : lcWord);
                    i = j - 1;
                    continue;
                }
                else
                {
                    // Which call each open bracket belongs to: the binds of nvl/decode go as text.
                    if (c == '(') laCalls.Push(lcLast.Equals("nvl", StringComparison.OrdinalIgnoreCase) || lcLast.Equals("nvl2", StringComparison.OrdinalIgnoreCase) || lcLast.Equals("decode", StringComparison.OrdinalIgnoreCase));
                    if (c == ')' && laCalls.Count > 0) laCalls.Pop();
                    if (!char.IsWhiteSpace(c)) lcLast = "";
                    loOut.Append(c);
                    continue;
                }
                if (lnEnd < 0) lnEnd = n - 1;
                loOut.Append(tcSql, i, lnEnd - i + 1);
                i = lnEnd;
            }
            return loOut.ToString();
        }

        /// <summary>
        /// Text goes untyped, so PostgreSQL types it from where it stands (as Oracle converts it), but as text
        /// where it is an argument of nvl/decode (tbText), which PostgreSQL cannot pick over untyped values;
        /// numbers go as numeric, dates as timestamp, raw bytes as bytea. An empty string is NULL.
        /// </summary>
        NpgsqlParameter ToNpgsql(string tcName, OracleParameter toParam, int tnRow, bool tbText = false)
        {
            object loValue = toParam.Value;
            if (ArrayBindCount > 0 && loValue is Array laArray && !(loValue is byte[])) loValue = laArray.GetValue(tnRow);
            var loParam = new NpgsqlParameter(tcName, tbText && toParam.OracleDbType == OracleDbType.Varchar2 ? NpgsqlDbType.Text : NpgsqlDbType.Unknown);
            if (loValue == null || loValue is DBNull || loValue is string lcEmpty && lcEmpty.Length == 0)
            {
                loParam.Value = DBNull.Value;
                return loParam;
            }
            // A procedure's inputs go untyped too: PostgreSQL picks the function by name and count
            // and takes each value as the type of its argument, as Oracle converts to the declared type.
            OracleDbType leType = CommandType == CommandType.StoredProcedure && !(loValue is byte[]) ? OracleDbType.Varchar2 : toParam.OracleDbType;
            if (leType == OracleDbType.Varchar2 && toParam.OracleDbType != OracleDbType.Varchar2 && !(loValue is DateTime))
                loValue = IsNumber(loValue.GetType()) ? loValue : Guard(() => toParam.OracleDbType >= OracleDbType.Int16 && toParam.OracleDbType <= OracleDbType.Int64 || toParam.OracleDbType == OracleDbType.Decimal || toParam.OracleDbType == OracleDbType.Double ? (object)Convert.ToDecimal(loValue, CultureInfo.InvariantCulture) : loValue);
            switch (leType)
            {
                case OracleDbType.Byte: case OracleDbType.Int16: case OracleDbType.Int32: case OracleDbType.Int64:
                case OracleDbType.Decimal: case OracleDbType.Double: case OracleDbType.Single:
                case OracleDbType.BinaryDouble: case OracleDbType.BinaryFloat:
                    loParam.NpgsqlDbType = NpgsqlDbType.Numeric;
                    loParam.Value = Guard(() => Convert.ToDecimal(loValue, CultureInfo.InvariantCulture));
                    break;
                case OracleDbType.Date: case OracleDbType.TimeStamp: case OracleDbType.TimeStampLTZ: case OracleDbType.TimeStampTZ:
                    loParam.NpgsqlDbType = NpgsqlDbType.Timestamp;
                    loParam.Value = Convert.ToDateTime(loValue);
                    break;
                case OracleDbType.Raw: case OracleDbType.LongRaw: case OracleDbType.Blob:
                    loParam.NpgsqlDbType = NpgsqlDbType.Bytea;
                    loParam.Value = loValue;
                    break;
                default:
                    if (tbText) loParam.NpgsqlDbType = NpgsqlDbType.Text;
                    loParam.Value = loValue is DateTime ldDate ? ldDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(loValue, CultureInfo.InvariantCulture);
                    break;
            }
            return loParam;
        }
    }
}
