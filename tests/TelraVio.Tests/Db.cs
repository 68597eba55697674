using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Oracle.ManagedDataAccess.Client;
using TelraVio;

namespace TelraVio.Tests
{
    /// <summary>The Database every test hands to TelraVio, over the Oracle client stand-in (local PostgreSQL from run/db).</summary>
    static class Db
    {
        public const int Firm = 606;
        public static readonly DateTime Day = new DateTime(2024, 4, 10);

        public static readonly Database goDatabase = new GenericDatabase(
            Environment.GetEnvironmentVariable("TELRAVIO_TEST_DB") ?? "Data Source=ldbo;User Id=ldbo;Password=ldbo",
            OracleClientFactory.Instance);

        public static T Open<T>() where T : ValidateConnection, new()
        {
            return new T { OraConnection = goDatabase };
        }

        /// <summary>Runs one statement; values bind as :p0, :p1, ...</summary>
        public static void Exec(string lcSql, params object[] laValues)
        {
            using (DbCommand loCommand = goDatabase.GetSqlStringCommand(lcSql))
            {
                for (int i = 0; i < laValues.Length; i++)
                    goDatabase.AddInParameter(loCommand, "p" + i, laValues[i] is DateTime ? DbType.DateTime : laValues[i] is string ? DbType.String : DbType.Decimal, laValues[i]);
                goDatabase.ExecuteNonQuery(loCommand);
            }
        }

        /// <summary>Deletes this test firm's rows from the given tables.</summary>
        public static void Clear(params string[] laTables)
        {
            foreach (string lcTable in laTables)
                Exec("delete from " + lcTable + " where nfirmnumber = :p0", Firm);
        }

        public static void Client(string lcBoId, string lcName, string lcBranch)
        {
            Exec("insert into tblclmast (nfirmnumber, cclientboid, cclientname, cbranchcode, cfamilycode, cclientstatus) values (:p0, :p1, :p2, :p3, 'F1', 'A')", Firm, lcBoId, lcName, lcBranch);
        }

        /// <summary>User OP1 logs in for branch B1 only.</summary>
        public static void BranchUser()
        {
            Exec("insert into tblinternetuser (nfirmnumber, cfinancialyear, coperator, cbranchcode) values (:p0, '2024', 'OP1', 'B1')", Firm);
        }
    }
}
