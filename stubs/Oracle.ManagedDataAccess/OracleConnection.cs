// Stand-in for Oracle.ManagedDataAccess.Client.OracleConnection (the Oracle client for net48 is not
// served). It keeps the Oracle connection string (Data Source=..;User Id=..;Password=..) and opens an
// Npgsql connection to the local PostgreSQL 15 + orafce that run/db starts. Settings, each read from
// the environment variable, else the appSettings key of the same name, else the default:
//   ORACLE_PG_HOST (127.0.0.1), ORACLE_PG_PORT (5432),
//   ORACLE_PG_DATABASE (ldbo): the PostgreSQL database that every Data Source reaches.
// User Id becomes the PostgreSQL role in lower case (Oracle user names ignore case); Password is kept.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnection : DbConnection
    {
        string mcConnectionString = "";
        internal NpgsqlConnection Inner;
        internal OracleTransaction CurrentTransaction;

        public OracleConnection() { }
        public OracleConnection(string connectionString) { ConnectionString = connectionString; }

        internal static string Setting(string tcName, string tcDefault)
        {
            string lcValue = Environment.GetEnvironmentVariable(tcName);
            if (string.IsNullOrEmpty(lcValue)) lcValue = ConfigurationManager.AppSettings[tcName];
            return string.IsNullOrEmpty(lcValue) ? tcDefault : lcValue;
        }

        string Part(params string[] taKeys)
        {
            var loBuilder = new DbConnectionStringBuilder { ConnectionString = mcConnectionString };
            foreach (string lcKey in taKeys)
                if (loBuilder.TryGetValue(lcKey, out object loValue)) return Convert.ToString(loValue);
            return null;
        }

        public override string ConnectionString { get => mcConnectionString; set => mcConnectionString = value ?? ""; }
        public override string Database => Setting("ORACLE_PG_DATABASE", "ldbo");
        public override string DataSource => Part("Data Source") ?? "";
        public override string ServerVersion => Inner?.ServerVersion ?? "";
        public override ConnectionState State => Inner == null ? ConnectionState.Closed : Inner.State;

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("Connection is already open");
            string lcPassword = Part("Password", "PWD");
            if (string.IsNullOrEmpty(lcPassword)) throw new OracleException(1005, "ORA-01005: null password given; logon denied");
            var loPg = new NpgsqlConnectionStringBuilder
            {
                Host = Setting("ORACLE_PG_HOST", "127.0.0.1"),
                Port = int.Parse(Setting("ORACLE_PG_PORT", "5432")),
                Database = Database,
                Username = (Part("User Id", "UserId", "UID") ?? "").ToLowerInvariant(),
                Password = lcPassword,
                Pooling = !"false".Equals(Part("Pooling"), StringComparison.OrdinalIgnoreCase),
                Enlist = false,
            };
            if (int.TryParse(Part("Connection Timeout"), out int lnTimeout)) loPg.Timeout = Math.Min(1024, Math.Max(1, lnTimeout));
            Inner = new NpgsqlConnection(loPg.ConnectionString);
            try { Inner.Open(); }
            catch (Exception ex)
            {
                Inner.Dispose();
                Inner = null;
                throw OracleException.From(ex);
            }
        }

        public override void Close()
        {
            CurrentTransaction = null;
            if (Inner == null) return;
            Inner.Dispose();
            Inner = null;
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public new OracleTransaction BeginTransaction() => BeginTransaction(IsolationLevel.ReadCommitted);
        public new OracleTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("Connection must be open for this operation");
            if (CurrentTransaction != null) throw new InvalidOperationException("Connection is already part of a local or a distributed transaction");
            // This stub hands any isolation level other than Unspecified straight to PostgreSQL,
            // so levels such as RepeatableRead or ReadUncommitted open a transaction here, whereas
            // Oracle's client accepts only ReadCommitted and Serializable and throws for any other
            // level.
            CurrentTransaction = new OracleTransaction(this, Inner.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel));
            return CurrentTransaction;
        }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginTransaction(isolationLevel);

        public new OracleCommand CreateCommand() => new OracleCommand { Connection = this };
        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    /// <summary>Stand-in for OracleTransaction over an Npgsql transaction.</summary>
    public sealed class OracleTransaction : DbTransaction
    {
        readonly OracleConnection moConnection;
        readonly NpgsqlTransaction moInner;

        internal OracleTransaction(OracleConnection toConnection, NpgsqlTransaction toInner)
        {
            moConnection = toConnection;
            moInner = toInner;
        }

        public new OracleConnection Connection => moConnection;
        protected override DbConnection DbConnection => moConnection;
        public override IsolationLevel IsolationLevel => moInner.IsolationLevel;

        public override void Commit()
        {
            End();
            try { moInner.Commit(); }
            catch (Exception ex) { throw OracleException.From(ex); }
        }
        public override void Rollback()
        {
            End();
            try { moInner.Rollback(); }
            catch (Exception ex) { throw OracleException.From(ex); }
        }
        void End() { if (moConnection.CurrentTransaction == this) moConnection.CurrentTransaction = null; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                End();
                moInner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
