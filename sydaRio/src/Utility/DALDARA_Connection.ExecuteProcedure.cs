/*
 * Runs a text SQL command against Oracle, binding one string output parameter per entry of
 * objData, commits, and returns the output values joined by character code 228. Each entry is
 * split on that same character: the first part is the parameter's starting value and the second is
 * its size. On any exception the method returns whatever fnCreateScript builds from the error
 * details instead. The connection is closed and disposed in every case.
 */
using System;
using System.Collections;
using System.Data;
using Oracle.ManagedDataAccess.Client;
namespace sydaRio.Class.Utility
{
    public partial class DALDARA_Connection : DALDARA_FTPConnect
    {
        internal string ExecuteProcedure(string strScript, ArrayList objData, ref string strError)
        {
            OracleConnection objConn = null;
            string tmpValue = "";
            int[] bk;

            try
            {             
                    // The connection string is built from this class's OraDataString, OraUserName
                    // and OraPassword values.
                    string connectionString = string.Format("Data Source={0};User Id={1};Password={2};", OraDataString, OraUserName, OraPassword);


         
                objConn = new OracleConnection();
                objConn.ConnectionString = connectionString;
                objConn.Open();

                // If the connection is not open after Open, no command runs and the method returns
                // an empty string.
                if (objConn.State == ConnectionState.Open)
                {
                    OracleCommand objCmd = new OracleCommand();
                    objCmd.Connection = objConn;
                    objCmd.CommandText = strScript;
                    objCmd.CommandType = CommandType.Text;
                    // Binding by name matches placeholders in strScript to the names objParam0,
                    // objParam1 and so on, not to their order.
                    objCmd.BindByName = true;

                    bk = new int[] { };

                    // For example, an entry of "abc", character 228, "50" makes objParam i with
                    // value "abc" and size 50; an entry without a second part throws and is
                    // handled by the catch.
                    for (int i = 0; i < objData.Count; i = i + 1)
                    {
                        string[] strArrData;
                        strArrData = objData[i].ToString().Split((char)(228));
                        OracleParameter objParam = objCmd.CreateParameter();
                        objParam.Value = strArrData[0];
                        objParam.DbType = DbType.String;
                        objParam.Direction = ParameterDirection.Output;
                        // bk grows by one per entry and holds the index i, so it ends as 0 through
                        // Count minus 1.
                        System.Array.Resize(ref bk, (int)(bk.Length + 1));
                        bk[(bk.Length - 1)] = i;
                        objParam.ParameterName = "objParam" + i;
                        objParam.Size = Convert.ToInt32(strArrData[1]);
                        objCmd.Parameters.Add(objParam);
                    }

                    OracleTransaction t2 = objConn.BeginTransaction();

                    objCmd.Transaction = t2;



                    
                    var output = objCmd.ExecuteNonQuery();
                    
                    int j = 0;
                    while (j < bk.Length)
                    {
                        // Each value gets a leading separator, so outputs "A" and "B" give
                        // separator, "A", separator, "B".
                        tmpValue = tmpValue + (char)(228) + ((OracleParameter)objCmd.Parameters["objParam" + bk[j]]).Value.ToString();
                        j = j + 1;

                    }

                    t2.Commit();

                    // Dropping the first character removes the leading separator; an empty objData
                    // yields an empty string, and strError receives the same result.
                    strError = tmpValue.Length > 0 ? tmpValue.Substring(1, tmpValue.Length - 1) : tmpValue;
                    return strError;

                }
            }
            catch (Exception ex)
            {
                // fnCreateScript receives the location names, the script, the exception type and
                // message, and the current time.
                strError = fnCreateScript("Modules", "Utility", "DALDARA_Connection.cs", "ExecuteProcedure", strScript.ToString(), ex.GetType().ToString(), ex.Message.ToString(), "", System.DateTime.Now.ToString());
                return strError;
            }
            finally
            {
                if (objConn != null)
                {
                    if (objConn.State != ConnectionState.Closed)
                    {
                        objConn.Close();
                    }
                    objConn.Dispose();
                }
            }
            // Reached only when the connection was not open after Open.
            return "";
        }
    }
}
