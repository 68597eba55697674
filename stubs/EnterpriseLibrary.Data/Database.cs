// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Database / GenericDatabase (Enterprise Library is not
// served on NuGet). Only the members TelraVio calls through ValidateConnection.OraConnection: commands are built
// and run over the ADO.NET provider given as a DbProviderFactory and a connection string; each call opens its own
// connection and closes it again (a reader keeps it open until the reader is closed).
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        readonly string lcConnectionString;
        readonly DbProviderFactory loFactory;

        protected Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            if (string.IsNullOrEmpty(connectionString)) throw new ArgumentException("connectionString");
            if (dbProviderFactory == null) throw new ArgumentNullException("dbProviderFactory");
            lcConnectionString = connectionString;
            loFactory = dbProviderFactory;
        }

        public string ConnectionString { get { return lcConnectionString; } }
        public DbProviderFactory DbProviderFactory { get { return loFactory; } }

        public virtual DbConnection CreateConnection()
        {
            DbConnection loConnection = loFactory.CreateConnection();
            loConnection.ConnectionString = lcConnectionString;
            return loConnection;
        }

        public virtual DbCommand GetSqlStringCommand(string query)
        {
            return CreateCommand(CommandType.Text, query);
        }

        public virtual DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return CreateCommand(CommandType.StoredProcedure, storedProcedureName);
        }

        DbCommand CreateCommand(CommandType loType, string lcText)
        {
            if (string.IsNullOrEmpty(lcText)) throw new ArgumentException("The command text may not be empty.");
            DbCommand loCommand = loFactory.CreateCommand();
            loCommand.CommandType = loType;
            loCommand.CommandText = lcText;
            return loCommand;
        }

        public virtual void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter loParameter = command.CreateParameter();
            loParameter.ParameterName = name;
            loParameter.DbType = dbType;
            loParameter.Direction = ParameterDirection.Input;
            loParameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(loParameter);
        }

        public virtual int ExecuteNonQuery(DbCommand command)
        {
            using (DbConnection loConnection = OpenConnection(command))
                return command.ExecuteNonQuery();
        }

        public virtual object ExecuteScalar(DbCommand command)
        {
            using (DbConnection loConnection = OpenConnection(command))
                return command.ExecuteScalar();
        }

        /// <summary>The returned reader closes its connection when it is closed or disposed.</summary>
        public virtual IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection loConnection = OpenConnection(command);
            try
            {
                return new ConnectionClosingDataReader(command.ExecuteReader(), loConnection);
            }
            catch
            {
                loConnection.Dispose();
                throw;
            }
        }

        public virtual DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet loDataSet = new DataSet();
            loDataSet.Locale = System.Globalization.CultureInfo.InvariantCulture;
            LoadDataSet(command, loDataSet, new[] { "Table" });
            return loDataSet;
        }

        /// <summary>Fills dataSet; the n-th result set of the command goes into the table named tableNames[n].</summary>
        public virtual void LoadDataSet(DbCommand command, DataSet dataSet, string[] tableNames)
        {
            if (tableNames == null || tableNames.Length == 0) throw new ArgumentException("tableNames");
            using (DbConnection loConnection = OpenConnection(command))
            using (DbDataAdapter loAdapter = loFactory.CreateDataAdapter())
            {
                loAdapter.SelectCommand = command;
                string lcSystemName = "Table";
                for (int i = 0; i < tableNames.Length; i++)
                {
                    loAdapter.TableMappings.Add(lcSystemName, tableNames[i]);
                    lcSystemName = "Table" + (i + 1);
                }
                loAdapter.Fill(dataSet);
            }
        }

        DbConnection OpenConnection(DbCommand command)
        {
            DbConnection loConnection = CreateConnection();
            loConnection.Open();
            command.Connection = loConnection;
            return loConnection;
        }
    }

    /// <summary>A Database for any ADO.NET provider, given by its DbProviderFactory.</summary>
    public class GenericDatabase : Database
    {
        public GenericDatabase(string connectionString, DbProviderFactory dbProviderFactory)
            : base(connectionString, dbProviderFactory)
        {
        }
    }

    sealed class ConnectionClosingDataReader : DataReaderWrapper
    {
        readonly DbConnection loConnection;

        internal ConnectionClosingDataReader(IDataReader innerReader, DbConnection connection) : base(innerReader)
        {
            loConnection = connection;
        }

        public override void Close()
        {
            base.Close();
            loConnection.Dispose();
        }
    }
}
