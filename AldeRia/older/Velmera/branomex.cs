/*
 * Builds a closing-rate SQL query from fragments held in clconstmessage, runs it over the shared
 * Oracle connection gcConn, and returns the filled DataTable. The tnAngleselection and
 * tlDerivatives arguments pick one of four fragment sequences, and only the filtered ones embed
 * gcFirmnumber. Results and failures are reported through gcErrormessage, and a null return
 * signals failure instead of a thrown exception. gcConn must already be open when the method is
 * called, and every exit past that check closes it, so the caller has to reopen it before the next
 * call.
 */
using System;
using Oracle.ManagedDataAccess.Client;
using System.Timers;
using System.Data;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Chilkat;
using System.Diagnostics;
using System.Reflection;

namespace Velmera
{
    public partial class branomex
    {
        /// <summary>
        /// Fetches the closing market rates, or the derivatives closing rates (Future & Option), and returns them as a DataTable.
        /// </summary>
        /// <param name="tndatasessionid">Data Session ID</param>
        /// <param name="tlDerivatives">If True, only Derivatives Data Fetching will take place</param>
        /// <param name="tnAngleselection">Selects the query layout; 1 is the unfiltered layout, any other value filters on the Firm Number</param>
        /// <returns>DataTable</returns>
        public DataTable Closingmarketrate(int tndatasessionid, bool tlDerivatives, int tnAngleselection)
        {
            string lccommand = "";//Variable used for SQL Queries which are used in the methods below.
            DataTable datatable;
            int lncode = 0;//Line number taken from the stack trace in the catch block, added to the error message.
            try
            {
                // The connection is never opened here; a closed or broken connection returns null
                // at once with only the error text set.
                if (gcConn.State != ConnectionState.Open)
                {
                    gcErrormessage = clconstmessage.cn1;
                    return null;
                }

                // On a 64-bit OS, a 32-bit process is rejected before any query is built, and the
                // connection is closed first.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        gcErrormessage = clconstmessage.cn205;
                        if (gcConn.State == ConnectionState.Open)
                        {
                            gcConn.Close();
                        }
                        return null;
                    }
                }

                datatable = new DataTable();
                // Value 1 selects the unfiltered fragments; any other value, 0 or negative
                // included, selects the fragments filtered on gcFirmnumber.
                if (tnAngleselection == 1)
                {
                    if (tlDerivatives == false)
                    {
                        lccommand = clconstmessage.cq1;
                        lccommand += clconstmessage.cq21;
                        lccommand += clconstmessage.cq22;
                        lccommand += clconstmessage.cq23;
                        lccommand += clconstmessage.cq24;
                        lccommand += clconstmessage.cq25;
                        lccommand += clconstmessage.cq26;
                        lccommand += clconstmessage.cq27;
                        lccommand += clconstmessage.cq28;
                        lccommand += clconstmessage.cq29;
                        lccommand += clconstmessage.cq210;
                        lccommand += clconstmessage.cq211;
                        lccommand += clconstmessage.cq212;
                        lccommand += clconstmessage.cq213;
                        lccommand += clconstmessage.cq214;
                        lccommand += clconstmessage.cq215;
                        lccommand += clconstmessage.c36B;
                        lccommand += clconstmessage.c37B;
                        lccommand += clconstmessage.cq;
                        lccommand += clconstmessage.c37B;
                    }
                    else
                    {
                        lccommand = clconstmessage.cq31;
                        lccommand += clconstmessage.cq32;
                        lccommand += clconstmessage.cq33;
                        lccommand += clconstmessage.cq34;
                        lccommand += clconstmessage.cq35;
                        lccommand += clconstmessage.cq36;
                        lccommand += clconstmessage.cq37;
                        lccommand += clconstmessage.cq38;
                        lccommand += clconstmessage.cq39;
                        lccommand += clconstmessage.cq310;
                        lccommand += clconstmessage.cq311;
                    }
                }
                else
                {
                    if (tlDerivatives == false)
                    {
                        lccommand = clconstmessage.cq41;
                        lccommand += clconstmessage.cq42;
                        lccommand += clconstmessage.cq43;
                        lccommand += clconstmessage.cq44;
                        lccommand += clconstmessage.cq45;
                        lccommand += clconstmessage.cq46;
                        lccommand += clconstmessage.cq47;
                        lccommand += clconstmessage.cq48;
                        // The firm number is spliced into a quoted literal: null becomes empty and
                        // each single quote is doubled, so "A'1" is sent as "A''1" and stays
                        // inside the literal.
                        lccommand += clconstmessage.cq49 + (gcFirmnumber ?? "").Replace("'", "''") + clconstmessage.c104;
                        lccommand += clconstmessage.cq410;
                    }
                    else
                    {
                        // The filtered derivatives query shares its opening fragment cq41 with the
                        // filtered market query, takes cq32 from the unfiltered derivatives
                        // sequence, and then uses its own cq51 to cq54 tail.
                        lccommand = clconstmessage.cq41;
                        lccommand += clconstmessage.cq32;
                        lccommand += clconstmessage.cq42;
                        lccommand += clconstmessage.cq43;
                        lccommand += clconstmessage.cq44;
                        lccommand += clconstmessage.cq45;
                        lccommand += clconstmessage.cq46;
                        lccommand += clconstmessage.cq51;
                        lccommand += clconstmessage.cq52;
                        lccommand += clconstmessage.cq53 + (gcFirmnumber ?? "").Replace("'", "''") + clconstmessage.c104;
                        lccommand += clconstmessage.cq54;
                    }
                }

                // The adapter is kept in the moDataadapter field and replaced on every call.
                moDataadapter = new OracleDataAdapter(lccommand, gcConn);
                moDataadapter.Fill(datatable);
                // On success the message is ltRecaffected followed by the row count, so a 42-row
                // result yields that text plus "42".
                gcErrormessage = clconstmessage.ltRecaffected + datatable.Rows.Count.ToString();
                if (gcConn.State == ConnectionState.Open)
                {
                    gcConn.Close();
                }

                return datatable;
            }
            catch (Exception lotexcep)
            {
                // Zero is the default line number, kept whenever no number can be read from the
                // stack trace.
                lncode = 0;
                // A line number is read only when calineno matches at a position past the start:
                // the method skips six characters past the first occurrence of c1 and parses any
                // leading digits there, and TryParse leaves 0 if none are found.
                if (Regex.IsMatch(lotexcep.StackTrace, clconstmessage.calineno))
                {
                    if (Regex.Match(lotexcep.StackTrace, clconstmessage.calineno).Index > 0)
                    {
                        int.TryParse(Regex.Match(lotexcep.StackTrace.Substring(lotexcep.StackTrace.IndexOf(clconstmessage.c1, 0) + 6), @"^\s*\d+").Value, out lncode);
                    }
                }
                // The message joins cErrmsg, the exception text, a newline, cExmsg, this method's
                // name, cVar and the line number, so a trailing 0 means no line could be found.
                gcErrormessage = clconstmessage.cErrmsg + lotexcep.Message + Environment.NewLine + clconstmessage.cExmsg + MethodBase.GetCurrentMethod().Name + clconstmessage.cVar + lncode;
                // The log gets the SQL built so far, which is still empty if the failure came
                // before a branch assigned lccommand.
                WriteToErrorLog(clconstmessage.cSPNM, lotexcep.StackTrace, gcErrormessage, gcFirmnumber, clconstmessage.cSPParm, lccommand);
                if (gcConn.State == ConnectionState.Open)
                {
                    gcConn.Close();
                }

                // Null means failure here as well; gcErrormessage holds the composed error text.
                return null;
            }
        }
    }
}
