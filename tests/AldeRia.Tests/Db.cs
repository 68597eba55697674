using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AldeRia.Tests
{
    /// <summary>Rows for the tests, written through the Oracle client as the program's own login (run/db made it).</summary>
    static class Db
    {
        public const string Source = "LD", User = "ldbo", Password = "ldbo";

        /// <summary>Runs one statement; :1, :2 ... take the values in order.</summary>
        public static void Exec(string tcSql, params object[] taValues)
        {
            using (var loConn = new OracleConnection("Data Source=" + Source + ";User Id=" + User + ";Password=" + Password))
            {
                loConn.Open();
                var loCommand = new OracleCommand(tcSql, loConn);
                foreach (object loValue in taValues) loCommand.Parameters.Add(new OracleParameter("p", loValue ?? DBNull.Value));
                loCommand.ExecuteNonQuery();
            }
        }

        /// <summary>A logged-in library object for the firm (not OLE class, so no branch security).</summary>
        public static Velmera.ldclasslibrary Login(string tcFirm)
        {
            Exec("delete from tbltempoperationstatistics where nopercode = -1");
            Exec("insert into tbltempoperationstatistics (nopercode, coperationname) values (-1, '127.0.0.1')");
            var loVelmera = new Velmera.ldclasslibrary();
            loVelmera.Initconnection(Source, User, Password, tcFirm, "2024-25", "", "", 1, DateTime.Today, "", false, "127.0.0.1", 0);
            Assert.Equal("99~", loVelmera.gcErrormessage);
            return loVelmera;
        }
    }
}
