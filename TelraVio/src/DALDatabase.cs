/*
 * Adds a named output parameter to a command, created by the command's own provider and typed as
 * an Oracle ref cursor, so a stored procedure can return a result set through it.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Data.Common;

namespace TelraVio
{
    static partial class DALDatabase
    {
        internal static void AddCursor(this DbCommand DbCommand, string CursorName)
        {
            DbParameter OraParam = DbCommand.CreateParameter();
            OraParam.Direction = ParameterDirection.Output;
            OraParam.DbType = DbType.Object;
            OraParam.ParameterName = CursorName;
            // DbParameter has no OracleDbType, so reflection sets it; a parameter type without a
            // public settable OracleDbType makes GetProperty return null and this line throw.
            OraParam.GetType().GetProperty("OracleDbType").GetSetMethod().Invoke(OraParam, new object[] { OracleDbType.RefCursor });
            DbCommand.Parameters.Add(OraParam);
        }
    }
}
