using System;
using System.Reflection;
using System.Data;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;

namespace TelraVio
{
    #region DALDatabase
	internal static class DALDatabase
	{
        //Various functions of Database
		internal static void AddCursor(this DbCommand DbCommand, string CursorName)
        {
			DbParameter OracleParam = DbCommand.CreateParameter();
			OracleParam.Direction = ParameterDirection.Output;
			OracleParam.DbType = DbType.Object;
			OracleParam.ParameterName = CursorName;

			// OracleDbType is not on DbParameter, so it is set via reflection; this throws at
			// runtime if the command's provider does not create a parameter exposing that
			// property.
			OracleParam.GetType().GetProperty("OracleDbType").GetSetMethod().Invoke(OracleParam, new object[] { (int)OracleDbType.RefCursor });

			DbCommand.Parameters.Add(OracleParam);
        }

	}
	#endregion
}
