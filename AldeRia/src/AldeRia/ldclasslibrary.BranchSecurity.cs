/*
 * Loads login and security rows for one firm from four Oracle tables into a DataTable, and reports
 * the outcome through loVelmera's gcErrormessage string. The caller must already have opened
 * loVelmera.gcConn. The method then rejects a 32-bit process on a 64-bit OS and runs one
 * parameterized query through loVelmera.moDataadapter. Every exit after the first check closes the
 * connection if it is open. On success it returns a copy of the filled table and sets "99~" plus
 * the row count; on any failure it returns null with an "01~" message, and exceptions are also
 * sent to WriteToErrorLog.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace AldeRia
{
    public partial class ldclasslibrary
    {

        #region Branchsecurity
        /// <summary>
        /// This method returns DataTable which contains Branch details.
        /// </summary>
        /// <param name="tcfirmnumber"></param>
        /// <param name="tcUserId"></param>
        /// <param name="loVelmera"></param>
        /// <returns></returns>
        public DataTable Branchsecurity(string tcfirmnumber, string tcUserId, Velmera.ldclasslibrary loVelmera)
        {
            // Declared outside the try so the catch block can pass the SQL text to the error log;
            // it is still null there if the failure happens before the query is built.
            String lcstrsql = null;
            try
            {
               


                DataTable dt = new DataTable();
                // This is the only failure path that returns without touching the connection,
                // since the connection is not open here.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }


                //Check if the Operating System is 64 Bit, then DLL must be of 64 Bit.
                if (Environment.Is64BitOperatingSystem && Environment.Is64BitProcess == false)
                {
                    // This check fails only when the OS is 64-bit and the process is 32-bit; a
                    // 32-bit process on a 32-bit OS passes.
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                    return null;
                }


                lcstrsql = string.Empty;
                // The three full outer joins on the always-false condition 1=2 never pair rows, so
                // the result stacks the rows of all four tables. Each row carries values from one
                // table and nulls for the rest, and coalesce takes firm number and operator from
                // whichever table the row came from.
                lcstrsql = "Select coalesce(tblIebranch.cFirmnumber, tblsubbranch.cfirmnumber,tblsubcodes.cfirmnumber,tbliebrok.cfirmnumber ) as cfirmnumber, ";
                lcstrsql += "       coalesce(tblIebranch.cOperator,tblsubbranch.coperator,tblsubcodes.coperator,tbliebrok.coperator) as cOperator, ";
                // In Oracle, trim of an all-blank value yields null, so nvl(trim(...), ' ') turns
                // both null and blank text into a single space, and these text columns never come
                // back as DBNull.
                lcstrsql += "             nvl(trim(tblSubcodes.cAccountcode),' ') as cAccountcode, ";
                lcstrsql += "             nvl(trim(tblSubBranch.cBranchcode),' ') as cBranchcode, ";
                lcstrsql += "             nvl(trim(tblIebranch.cAllowldlogin),' ') as Branchlogin, ";
                lcstrsql += "             nvl(trim(tblIebranch.cIpcheck),' ') as cIPCheck, ";
                lcstrsql += "             nvl(trim(tblIebranch.cIpaddress),' ') as cIPAddress, ";
                lcstrsql += "             nvl(trim(tblIebranch.cAccountcodeprefix),' ') as cAccountcodeprefix, ";
                lcstrsql += "             nvl(trim(tblIebranch.cFileextension),' ') as cFileextension, ";
                lcstrsql += "             nvl(trim(tblIebranch.cComputername),' ') as cComputername, ";
                lcstrsql += "             nvl(trim(tblIebranch.cDnsserveripaddress),' ') as cDnsserveripaddress, ";
                lcstrsql += "             nvl(trim(tblIebranch.cMacaddress),' ') as cMacaddress, ";
                lcstrsql += "             nvl(trim(tblIebranch.cVpnlogin),' ') as cVpnlogin, ";
                lcstrsql += "             nvl(trim(tblIebranch.cLogincreatedby),' ') as cLogincreatedby, ";
                lcstrsql += "             nvl(trim(tblIebranch.nProcessid),0) as nProcessid, ";
                lcstrsql += "             nvl(trim(tblIebranch.cFloppydriveno),' ') as cFloppydriveno, ";
                lcstrsql += "             nvl(trim(tblIebranch.nProcessorspeed),0) as nProcessorspeed, ";
                lcstrsql += "             nvl(trim(tblIebranch.cNetworkcarddescription),' ') as cNetworkcarddescription, ";
                lcstrsql += "             nvl(trim(tblIebranch.nLargediskspace),0) as nLargediskspace, ";
                lcstrsql += "             nvl(trim(tblIebranch.nMemorysize),0) as nMemorysize, ";
                lcstrsql += "             nvl(trim(tblIebranch.nOstype),0) as nOstype, ";
                lcstrsql += "             nvl(trim(tblIebranch.nOsversion),0) as nOsversion, ";
                lcstrsql += "             nvl(trim(tblIebranch.nOsbuild),0) as nOsbuild, ";
                lcstrsql += "             nvl(trim(tblIebranch.nSubho),0) as nSubho, ";
                lcstrsql += "             nvl(trim(tblIebranch.nDrivecapacity),0) as nDrivecapacity, ";
                lcstrsql += "             nvl(trim(tblIebranch.nLogicaldrivecapacity),0) as nLogicaldrivecapacity, ";
                lcstrsql += "             nvl(trim(tblIebranch.nCdrompresent),0) as nCdrompresent, ";
                lcstrsql += "             nvl(trim(tblIebranch.cBiosversion),' ') as cBiosversion, ";
                lcstrsql += "             nvl(trim(tblIebranch.cBiosvendor),' ') as cBiosvendor, ";
                lcstrsql += "             nvl(trim(tblIebranch.dBiosdate),'') as dBiosdate, ";
                lcstrsql += "             nvl(trim(tblIebranch.cMotherboardmanufacturer),' ') as cMotherboardmanufacturer, ";
                lcstrsql += "             nvl(trim(tblIebranch.cMainboardname),' ') as cMainboardname, ";
                lcstrsql += "             nvl(trim(tblIebranch.cMainboardversion),' ') as cMainboardversion, ";
                lcstrsql += "             nvl(trim(tblIebranch.cMainboardserialno),' ') as cMainboardserialno, ";
                // The first flag equal to 1 in this order decides Viewdetail; for example a row
                // with nFamily=1 and nDealer=1 gets 'Family'. Rows from the other three tables
                // have all these flags null and fall through to 'Branch'.
                lcstrsql += "             (case   when tblIebranch.nLddiet=1 then ";
                lcstrsql += "                         'LDDiet' ";
                lcstrsql += "                     when tblIebranch.nFamily=1 then  ";
                lcstrsql += "                         'Family' ";
                lcstrsql += "                     when tblIebranch.nSubfamily=1 then ";
                lcstrsql += "                         'SubFamily' ";
                lcstrsql += "                     when tblIebranch.nDealer=1 then ";
                lcstrsql += "                         'Dealer' ";
                lcstrsql += "                     when tblIebranch.nTeamleader=1 then ";
                lcstrsql += "                         'TeamLeader' ";
                lcstrsql += "                     when tblIebranch.nIntroducer=1 then  ";
                lcstrsql += "                         'Introducer' ";
                lcstrsql += "                     when tblIebranch.nRelationshipcode=1 then  ";
                lcstrsql += "                         'Relationship' ";
                lcstrsql += "                     else 'Branch' ";
                lcstrsql += "                     end ) as Viewdetail,      ";
                lcstrsql += "             nvl(trim(tblIebrok.cBrokstring),' ') as cBrokstring, ";
                lcstrsql += "             nvl(trim(tbliebrok.cbrokcode),' ') as cbrokcode ";
                lcstrsql += "     From tbliebranch  ";
                lcstrsql += "          Full Outer Join tblSubBranch On 1=2 ";
                lcstrsql += "          Full Outer  Join tblSubcodes on 1=2 ";
                lcstrsql += "          Full Outer  Join tblIebrok On 1=2  ";
                // The firm filter is applied to the coalesced value, so it matches rows from any
                // of the four tables.
                lcstrsql += "     Where coalesce(tblIebranch.cFirmnumber,tblsubbranch.cfirmnumber,tblsubcodes.cfirmnumber,tbliebrok.cfirmnumber)=:cfirmnumber ";
                // Rows not from tblsubbranch have a null callowldlogin and always pass;
                // tblsubbranch rows pass only when the flag is 'Y' or null. The next line applies
                // the same pattern to cbrokyesno for tblIebrok rows.
                lcstrsql += "       and (tblsubbranch.callowldlogin='Y' or tblsubbranch.callowldlogin is null) ";
                lcstrsql += "       and (tbliebrok.cbrokyesno='Y' or tbliebrok.cbrokyesno is null) ";

                // The adapter is stored on loVelmera rather than in a local, so it replaces
                // whatever adapter that object held before.
                loVelmera.moDataadapter = new OracleDataAdapter(lcstrsql, loVelmera.gcConn);
                // A null firm number is bound as string.Empty rather than null; this is the
                // query's only parameter.
                loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("cfirmnumber", (object)(tcfirmnumber ?? string.Empty)));
                loVelmera.moDataadapter.Fill(dt);

                dt.TableName = "Branchsecuritydetails";
                // Success code plus row count; for example, 12 rows fetched gives "99~12".
                loVelmera.gcErrormessage = "99~" + Convert.ToString(dt.Rows.Count);

                // Closing here means the caller must reopen the connection before the next call on
                // loVelmera.
                if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }

                return dt.DefaultView.ToTable();//Return all records which are not Delete Operation.
            }
            catch (Exception ex)
            {
                // Stays empty when the stack trace has no ":line" marker or the marker sits at
                // position 0.
                String lcLine = string.Empty;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        lcLine = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                // Uses the same "01~" prefix as the validation failures, so callers tell success
                // from failure by the code before the tilde.
                loVelmera.gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine
               + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name +
               "Line No : " + lcLine;

                // Logs the method name, the stack trace, the message just built and the SQL text
                // that was running when the exception occurred.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, "", " ", lcstrsql);
                // Mirrors the success path so that a failed query does not leave gcConn open.
                if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                return null;
            }
        }

        #endregion

    }
}
