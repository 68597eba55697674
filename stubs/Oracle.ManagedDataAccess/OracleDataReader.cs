// Stand-in for Oracle.ManagedDataAccess.Client.OracleDataReader, OracleDataAdapter and
// OracleClientFactory (the Oracle client for net48 is not served). The reader reads the result
// sets that the command stand-in has already fetched from PostgreSQL.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleDataReader : DbDataReader
    {
        readonly DataTableReader moReader;

        internal OracleDataReader(DataTable[] taTables) { moReader = new DataTableReader(taTables.Length > 0 ? taTables : new[] { new DataTable() }); }

        public override object this[int ordinal] => moReader[ordinal];
        public override object this[string name] => moReader[name];
        public override int Depth => 0;
        public override int FieldCount => moReader.FieldCount;
        public override bool HasRows => moReader.HasRows;
        public override bool IsClosed => moReader.IsClosed;
        /// <summary>
        /// This stub fixes the value at -1 for every statement, whereas the Oracle reader reports
        /// the number of rows an insert, update or delete changed and gives -1 only for a query.
        /// </summary>
        public override int RecordsAffected => -1;
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(moReader.GetValue(ordinal));
        public override byte GetByte(int ordinal) => Convert.ToByte(moReader.GetValue(ordinal));
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => moReader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => moReader.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => moReader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => moReader.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(moReader.GetValue(ordinal));
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(moReader.GetValue(ordinal));
        public override double GetDouble(int ordinal) => Convert.ToDouble(moReader.GetValue(ordinal));
        public override IEnumerator GetEnumerator() => moReader.GetEnumerator();
        public override Type GetFieldType(int ordinal) => moReader.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => Convert.ToSingle(moReader.GetValue(ordinal));
        public override Guid GetGuid(int ordinal) => moReader.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(moReader.GetValue(ordinal));
        public override int GetInt32(int ordinal) => Convert.ToInt32(moReader.GetValue(ordinal));
        public override long GetInt64(int ordinal) => Convert.ToInt64(moReader.GetValue(ordinal));
        public override string GetName(int ordinal) => moReader.GetName(ordinal);
        public override int GetOrdinal(string name) => moReader.GetOrdinal(name);
        public override DataTable GetSchemaTable() => moReader.GetSchemaTable();
        public override string GetString(int ordinal) => moReader.GetString(ordinal);
        public override object GetValue(int ordinal) => moReader.GetValue(ordinal);
        public override int GetValues(object[] values) => moReader.GetValues(values);
        public override bool IsDBNull(int ordinal) => moReader.IsDBNull(ordinal);
        public override bool NextResult() => moReader.NextResult();
        public override bool Read() => moReader.Read();
        public override void Close() => moReader.Close();
    }

    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter() { }
        public OracleDataAdapter(OracleCommand selectCommand) { SelectCommand = selectCommand; }
        public OracleDataAdapter(string selectCommandText, OracleConnection selectConnection) { SelectCommand = new OracleCommand(selectCommandText, selectConnection); }
        public OracleDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new OracleConnection(selectConnectionString)) { }

        public new OracleCommand SelectCommand { get => (OracleCommand)base.SelectCommand; set => base.SelectCommand = value; }
        public new OracleCommand InsertCommand { get => (OracleCommand)base.InsertCommand; set => base.InsertCommand = value; }
        public new OracleCommand UpdateCommand { get => (OracleCommand)base.UpdateCommand; set => base.UpdateCommand = value; }
        public new OracleCommand DeleteCommand { get => (OracleCommand)base.DeleteCommand; set => base.DeleteCommand = value; }
    }

    public sealed class OracleClientFactory : DbProviderFactory
    {
        public static readonly OracleClientFactory Instance = new OracleClientFactory();
        public override DbConnection CreateConnection() => new OracleConnection();
        public override DbCommand CreateCommand() => new OracleCommand();
        public override DbParameter CreateParameter() => new OracleParameter();
        public override DbDataAdapter CreateDataAdapter() => new OracleDataAdapter();
        /// <summary>
        /// This stub returns a plain DbConnectionStringBuilder, whereas the Oracle factory returns
        /// an OracleConnectionStringBuilder that knows the Oracle connection keywords.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new DbConnectionStringBuilder();
    }
}
