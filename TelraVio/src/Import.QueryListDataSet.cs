/*
 * Declares a private struct pairing a query string with a table name, and gives each Import, a
 * ValidateConnection subclass, its own DataSet.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Sql;
using Microsoft.CSharp;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Dynamic;
using System.Xml.Serialization;


namespace TelraVio
{
	public partial class Import : ValidateConnection
	{
		private struct lcQueryList
		{
			public string lcQuery;

			public string lcTableName;
		}

		/// <summary>
		/// The field initializer creates a separate empty DataSet for each Import instance.
		/// </summary>
		private DataSet loDataSet = new DataSet();

		/// <summary>
		/// Although the body is empty, the DataSet initializer and the parameterless
		/// ValidateConnection constructor still run.
		/// </summary>
		public Import()
		{
		}
	}
}
