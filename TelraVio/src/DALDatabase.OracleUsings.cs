using System;
using System.Reflection;
using System.Data;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;

namespace TelraVio
{
    #region DALDatabase
	internal static partial class DALDatabase
	{

	}
	#endregion
}
