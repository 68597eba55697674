// Stand-in for Oracle.ManagedDataAccess.Client.OracleException: PostgreSQL and connection errors
// raised through the Oracle client stand-in, with Number set to the ORA- code of the same kind
// (0 where no Oracle code matches).
using System;
using System.Data.Common;
using System.Net.Sockets;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleException : DbException
    {
        public int Number { get; }

        internal OracleException(int tnNumber, string tcMessage, Exception toInner = null) : base(tcMessage, toInner)
        {
            Number = tnNumber;
            HResult = tnNumber;
        }

        public override int ErrorCode => Number;

        // SQLSTATE of PostgreSQL -> ORA- number.
        static int Map(string tcState)
        {
            switch (tcState)
            {
                case "28P01": case "28000": return 1017;   // invalid username/password; logon denied
                case "3D000": return 12154;                // could not resolve the connect identifier
                case "57P03": return 1033;                 // initialization or shutdown in progress
                case "57P01": case "57P02": return 1089;   // immediate shutdown in progress
                case "53300": return 18;                   // maximum number of sessions exceeded
                case "42P01": return 942;                  // table or view does not exist
                case "42703": return 904;                  // invalid identifier
                case "42601": return 900;                  // invalid SQL statement
                case "42883": return 904;                  // unknown function: invalid identifier
                case "23505": return 1;                    // unique constraint violated
                case "23502": return 1400;                 // cannot insert NULL
                case "22012": return 1476;                 // divisor is equal to zero
                case "22P02": return 1722;                 // invalid number
                case "22007": case "22008": return 1858;   // bad date text
                case "40P01": return 60;                   // deadlock
                case "57014": return 1013;                 // user requested cancel
                default: return 0;
            }
        }

        internal static Exception From(Exception ex)
        {
            if (ex is OracleException || ex is InvalidOperationException && !(ex is NpgsqlOperationInProgressException)) return ex;
            if (ex is PostgresException loPg) return new OracleException(Map(loPg.SqlState), "ORA-" + Map(loPg.SqlState).ToString("00000") + ": " + loPg.MessageText, ex);
            if (ex is FormatException || ex is InvalidCastException || ex is OverflowException) return new OracleException(1722, "ORA-01722: invalid number", ex);
            if (ex is SocketException || ex.InnerException is SocketException || ex is TimeoutException) return new OracleException(12541, "ORA-12541: TNS:no listener", ex);
            if (ex is NpgsqlException) return new OracleException(0, ex.Message, ex);
            return ex;
        }
    }
}
