/*
 * Runs an Oracle stored procedure on a command and transaction supplied by the caller, binding
 * parameters that are decoded from "~"-separated strings, then turns the output parameters into
 * one result string. Each list entry is split into a name, a direction, a type and a value. OUT
 * entries are remembered by their list index and bound as text, and every other entry is bound by
 * its type. After execution, tnCallingprocedure picks how the outputs are combined, and any
 * exception is logged through the shared ldclasslibrary instance, which also holds the connection
 * and the error message.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using System.Data.SqlClient;
using Chilkat;
using System.Text.RegularExpressions;


namespace Velmera
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Exceptions are not rethrown, so the caller sees every outcome only through the returned
        /// string: "SC", the output values, a fixed message, or a failure text.
        /// </summary>
        public string LD_ExecProcedure(string tcStoredProcedurename, ArrayList p_Parameter, long tnCallingprocedure, Oracle.ManagedDataAccess.Client.OracleCommand toOraclecommand, Oracle.ManagedDataAccess.Client.OracleTransaction toOracleTransaction, ldclasslibrary loVelmera)
        {
            // Stays null when no entry is OUT, which later selects the plain "SC" result in modes
            // 0 and 1.
            int[] lnOutParams = null;
            string lcStoredProcedure = string.Empty;

            try
            {
                Oracle.ManagedDataAccess.Client.OracleCommand cmd = toOraclecommand;
                cmd.Connection = loVelmera.gcConn;
                cmd.Transaction = toOracleTransaction;
                cmd.CommandText = tcStoredProcedurename;
                cmd.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i <= p_Parameter.Count - 1; i++)
                {
                    string[] lcstrparams = null;
                    // For example, "P_ID~IN~Long~42" splits into ["P_ID","IN","Long","42"]. An OUT
                    // entry needs only a name and "OUT", but any other entry needs four fields, or
                    // indexing [2] or [3] throws and control goes to the catch.
                    lcstrparams = p_Parameter[i].ToString().Split(new string[] { "~" }, StringSplitOptions.None);
                    if (lcstrparams[1] == "OUT")
                    {
                        if (lnOutParams == null)
                        {
                            System.Array.Resize(ref lnOutParams, 1);
                        }
                        else
                        {
    						System.Array.Resize(ref lnOutParams, lnOutParams.Length + 1);
                        }
						// Each entry adds exactly one parameter, so when the command starts empty,
						// index i is also this parameter's position in cmd.Parameters, which the
						// output reading below relies on.
						lnOutParams[lnOutParams.Length - 1] = i;
						// Every output is read back as text of up to 5000 characters,
						// whatever its real type.
						cmd.Parameters.Add(lcstrparams[0], OracleDbType.Varchar2, 5000).Direction = ParameterDirection.Output;

					}
					else if (lcstrparams[2].ToString() == "Long")
					{
						// The value is passed as the raw string, and its conversion to Decimal is
						// left to the provider.
						cmd.Parameters.Add(lcstrparams[0], OracleDbType.Decimal).Value = lcstrparams[3];
					}
					else if (lcstrparams[2].ToString() == "DateTime")
					{
						// The conversion uses the current culture, and text it cannot parse throws
						// before execution.
						cmd.Parameters.Add(lcstrparams[0], OracleDbType.Date).Value = Convert.ToDateTime(lcstrparams[3]);
					}
					else
					{
                        // Any type name other than Long or DateTime falls through to Char.
                        cmd.Parameters.Add(lcstrparams[0], OracleDbType.Char).Value = lcstrparams[3];

                    }


                }
                int i2 = cmd.ExecuteNonQuery();
                #region "OUTPUT PARAMS"

                // Mode 0 joins all outputs with no separator; for example, "AB" and "12" give
                // "AB12".
                if (tnCallingprocedure == 0)
                {
                    if (lnOutParams == null)
                    {
                       lcStoredProcedure = "SC";
                    }
                    else
                    {
		                string lcerrormsg = string.Empty;
						for (int i = 0; i <= lnOutParams.Length - 1; i++)
						{
							lcerrormsg = lcerrormsg + cmd.Parameters[lnOutParams[i]].Value.ToString();
						}
						lcStoredProcedure = lcerrormsg;

					}

				}
				else if (tnCallingprocedure == 1)
				{
					if (lnOutParams == null)
					{
						lcStoredProcedure = "SC";
					}
					else if (lnOutParams.Length == 1)
					{
						// Substring(0, 2) throws for an output shorter than two characters.
						// Otherwise every branch returns the single output unchanged.
						if (cmd.Parameters[lnOutParams[0]].Value.ToString().Substring(0, 2) == "SC" | cmd.Parameters[lnOutParams[0]].Value.ToString().Substring(0, 2) == "PO" | cmd.Parameters[lnOutParams[0]].Value.ToString().Substring(0, 2) == "SO" | cmd.Parameters[lnOutParams[0]].Value.ToString().Substring(0, 2) == "TF")
						{
							lcStoredProcedure = cmd.Parameters[lnOutParams[0]].Value.ToString();
                        }
						else if (cmd.Parameters[lnOutParams[0]].Value.ToString().Substring(0, 2) == "EZ")
						{
							if (Convert.ToString(cmd.Parameters[lnOutParams[0]].Value.ToString().Substring(2, 5)) != "00006")
							{
								lcStoredProcedure = cmd.Parameters[lnOutParams[0]].Value.ToString();
                            }
							else
							{
								lcStoredProcedure = cmd.Parameters[lnOutParams[0]].Value.ToString();
							}
                        }
                        else
                        {
                            lcStoredProcedure = cmd.Parameters[lnOutParams[0]].Value.ToString();
                        }
                    }
                    else
                    {
                        string lcoutput = string.Empty;
                        for (int i = 0; i <= lnOutParams.Length - 1; i++)
                        {
                            string lcvalue = cmd.Parameters[lnOutParams[i]].Value.ToString();
                            // Values starting with SC, PO, SO, TF or EZ are appended as they are,
                            // and any other value is trimmed and followed by "~".
                            if (lcvalue.Substring(0, 2) == "SC" | lcvalue.Substring(0, 2) == "PO" | lcvalue.Substring(0, 2) == "SO" | lcvalue.Substring(0, 2) == "TF")
                            {
                                lcoutput = lcoutput + lcvalue;
                            }
                            else if (lcvalue.Substring(0, 2) == "EZ")
                            {
                                if (lcvalue.Substring(2, 5) != "00006")
                                {
                                    lcoutput = lcoutput + lcvalue;
                                }
                                else
                                {
                                    lcoutput = lcoutput + lcvalue;
                                }
                            }
                            else
                            {
                                lcoutput = lcoutput + lcvalue.Trim() + "~";
                            }
                        }
                        if (lcoutput.Length > 0)
                        {
                            // Removes the final character; with the outputs "a" and "b", the text
                            // "a~b~" becomes "a~b".
                            lcoutput = lcoutput.Substring(0, lcoutput.Length - 1);
                        }
                        lcStoredProcedure = lcoutput;
                    }
                }
				else if (tnCallingprocedure == 2)
				{
					// Mode 2 reads cmd.Parameters[0], whichever entries were OUT, and returns its
					// text in both branches.
					if (cmd.Parameters[0].Value.ToString().Substring(0, 2).ToUpper() == "SO")
					{
						lcStoredProcedure = cmd.Parameters[0].Value.ToString();
                    }
					else
					{
						lcStoredProcedure = cmd.Parameters[0].Value.ToString();
                    }
                }
                else
                {
                    // Any other mode closes the shared connection, so gcConn has to be reopened
                    // before it is used again.
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    lcStoredProcedure = "Updated Successfully";
                }

                #endregion
            }
            catch (Exception err)
			{
				string lcerrmesage = string.Empty;
                // The line detail is filled only when this name appears after the start of the
                // stack trace. It is then taken from six characters past "at YRCC", and otherwise
                // it stays empty.
                if (System.Text.RegularExpressions.Regex.IsMatch(err.StackTrace, @"execute_CF_CIMS_Stored_Procedure_DTS"))
				{
					if (System.Text.RegularExpressions.Regex.Match(err.StackTrace, @"execute_CF_CIMS_Stored_Procedure_DTS").Index > 0)
					{
						lcerrmesage = Convert.ToString(err.StackTrace.Substring(err.StackTrace.IndexOf("at YRCC", 0) + 6));
					}

				}

				// The message is kept on loVelmera so the caller can read the details after
				// receiving the failure text.
				loVelmera.gcErrormessage = "Error : " + err.Message 
                                            + Environment.NewLine 
                                            + "Function : " 
                                            + System.Reflection.MethodBase.GetCurrentMethod().Name 
                                            + "Line number : " 
                                            + lcerrmesage;
				
				// The connection state is logged before the connection is closed below.
				loVelmera.WriteToErrorLog("LD_ExecProcedure", err.StackTrace, loVelmera.gcErrormessage, "", "State : " + loVelmera.gcConn.State, "");
				if (loVelmera.gcConn.State == ConnectionState.Open)
				{
					loVelmera.gcConn.Close();
				}

					// The failure is reported only through this prefixed text.
					lcStoredProcedure = "Could not execute CimS stored procedure : " + err.Message;

                }
        return lcStoredProcedure;
        }
    }
}
