using System;
using System.Data;
using sydaRio.Class.Utility;
using System.Xml.Serialization;
using Oracle.ManagedDataAccess.Client;

namespace sydaRio.Class.Utility
{
    /// <summary>
    /// This class is come in keep connection to Database.
    /// </summary>

    public partial class DALDARA_Connection : DALDARA_FTPConnect
    {

        #region :: function: execute statement block ::
        /// <summary>
        /// Description : Runs the given statements inside a Begin ... end; block.
        /// </summary>
        /// <param name="szComments"></param>
        internal void ExecuteStoredProcedure(string szComments)
        {
            try
            {
                //check connection
                if (null == OraConnection)
                {
                    OracleConnection connection = new OracleConnection();

                    // OraConnection is set before Open, so every later call takes the else branch,
                    // even if Open or the command below throws.
                    OraConnection = connection;

                    connection.ConnectionString = string.Format("Data Source={0};User Id={1};Password={2};", this.OraDataString, this.OraUserName, this.OraPassword);

                    connection.Open();

                    OracleCommand cmd = connection.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.Text;

                    //string opens
                    cmd.CommandText = "Begin " + Environment.NewLine;

                    // szComments goes verbatim between Begin and end;, so it must be complete
                    // PL/SQL statements, each ending with a semicolon. An empty string makes an
                    // empty block, which Oracle rejects.
                    cmd.CommandText = cmd.CommandText + szComments;

                    //string closes
                    cmd.CommandText = cmd.CommandText + "end;" + Environment.NewLine;

                    // The anonymous block runs as one round trip. The count it returns is not
                    // used.
                    int rowsAffected = cmd.ExecuteNonQuery();

                    connection.Close();
                }
                else
                {
                    // Only the block text is handed over here; nothing is opened or executed in
                    // this branch.
                    OraConnection.SetCommandText(System.Data.CommandType.Text, string.Format("Begin {0}{1} end;", Environment.NewLine, szComments));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
