/*
 * Each method here returns one master list (zonal, dealer, region or branch) as a DataTable read
 * from Oracle through the shared session object loVelmera. Each first checks that loVelmera.gcConn
 * is open and that the process is not 32-bit on a 64-bit OS. It then builds the SELECT text and
 * fills the table through loVelmera.moDataadapter, reporting the outcome in
 * loVelmera.gcErrormessage. The zonal, dealer and region methods add a branch-dependent filter as
 * named bind parameters. They return null and close the connection on failure or when no rows come
 * back, but leave it open on success; getBranchmaster closes it after every fill. Callers must
 * open gcConn before each call.
 */
namespace Velrevel
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using Oracle.ManagedDataAccess.Client;
    using Velmera;
    using System.Data.Common;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;
    using System.Reflection;
    public partial class Brisalioexternal
    {
        /// <summary>
        /// Returns the zonal rows, or null with gcErrormessage saying why: the connection is
        /// closed, the process is 32-bit on a 64-bit OS, no rows came back, or an exception was
        /// thrown. tcMainstring is inserted after the joins, so when a zonal filter starting with "
        /// and" is added, tcMainstring must already hold a WHERE clause for the statement to parse.
        /// </summary>
        public DataTable getZonalmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, ldclasslibrary loVelmera)
        {
            DataTable loDatatable = new DataTable();
            string lcSql = string.Empty;
            string lcZonalmaster;
            int zn;
            int lnErrorline;
            List<OracleParameter> laParameters = new List<OracleParameter>();

            try
            {
                // Returns before any work; nothing is closed because the connection is not open.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database connection not found";
                    return null;
                }
                // A 32-bit process on a 64-bit OS is rejected, and the open connection is closed,
                // so the caller must reopen it before calling any of these methods again.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "Run The Application as 64 Bit Process";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                lcZonalmaster = "";
                // The filter applies only when gcBranchid starts with "T" and is not exactly
                // "TB99". An empty gcBranchid makes Substring(0, 1) throw, which ends in the catch
                // block.
                if (loVelmera.gcBranchid.Substring(0, 1) == "T" && loVelmera.gcBranchid != "TB99")
                {
                    // With gnSubho equal to 1 the filter is an IN list built from gaZonalfilter;
                    // otherwise it compares against the single gcZonalcode.
                    if (loVelmera.gnSubho == 1)
                    {
                        lcZonalmaster = " and agentmaster.zonalcode in ( ";

                        // Each entry is bound as zonalfilter0, zonalfilter1 and so on, and only
                        // the entry after the current one is tested for blankness. For
                        // {"Z1","Z2",""}: zn=0 binds :zonalfilter0 and adds "," because "Z2" is
                        // not blank. zn=1 binds :zonalfilter1, sees the blank next entry, appends
                        // ", '' )" and stops. Trailing blank entries are never bound.
                        for (zn = 0; zn <= loVelmera.gaZonalfilter.Length - 1; zn++)
                        {
                            lcZonalmaster = lcZonalmaster + ":zonalfilter" + zn;
                            laParameters.Add(new OracleParameter("zonalfilter" + zn, loVelmera.gaZonalfilter[zn]));

                            // This guard keeps zn + 1 inside the array, so the last entry falls
                            // through without a separator.
                            if ((zn + 1) <= loVelmera.gaZonalfilter.Length - 1)
                            {
                                if (loVelmera.gaZonalfilter[zn + 1].Trim() != string.Empty)
                                {
                                    lcZonalmaster = lcZonalmaster + ",";
                                }
                                else
                                {
                                    lcZonalmaster = lcZonalmaster + ", '' )";
                                    break;
                                }
                            }
                        }
                        // The loop leaves the list open when it ends without meeting a blank
                        // entry, e.g. {"Z1","Z2"} becomes "in ( :zonalfilter0,:zonalfilter1 )". An
                        // empty array gives "in ( '' )", which matches no row, because Oracle
                        // treats '' as NULL.
                        if (!lcZonalmaster.EndsWith(")"))
                        {
                            lcZonalmaster = lcZonalmaster + (loVelmera.gaZonalfilter.Length == 0 ? "'' )" : " )");
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(loVelmera.gcZonalcode))
                    {
                        lcZonalmaster = " and agentmaster.zonalcode = :zonalcode";
                        laParameters.Add(new OracleParameter("zonalcode", loVelmera.gcZonalcode));
                    }
                }
                // Only selection 1 builds a statement; any other value leaves lcSql empty.
                switch (tnAngleselection)
                {
                    case 1:

                        lcSql = "";
                        lcSql = lcSql + "SELECT to_number(0) AS selection,zm.RECORDNUMBER as ZONALRECNUM,";
                        lcSql = lcSql + " zm.zonalcode AS ZONALCODE,zm.zonaldescription AS ZONALDESCRIPTION ";
                        lcSql = lcSql + ",case when ( am.heardquarter='Y') then 'YES' ELSE 'NO' END  as GSTYPE,am.gstin AS GSTIN";
                        lcSql = lcSql + ",rm.regioncode as REGIONCODE";
                        // The inner join drops zones whose fiscalid has no regionmaster row. The
                        // left join keeps zones with no agentgstin row; for those, GSTYPE is 'NO'
                        // and GSTIN is null.
                        lcSql = lcSql + " FROM zonalmaster zm INNER JOIN regionmaster rm ON rm.recordnumber=zm.fiscalid";
                        lcSql = lcSql + " LEFT OUTER JOIN agentgstin am ON zm.fiscalid=am.recordnumber";
                        lcSql = lcSql + tcMainstring;
                        lcSql = lcSql + lcZonalmaster;
                        lcSql = lcSql + " ORDER BY zm.zonaldescription";

                        break;
                }

                // The command runs on the caller's connection, with the bind parameters collected
                // above.
                OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                // Without BindByName, ODP.NET binds parameters by position, and the generated
                // names such as zonalfilter0 would not be matched to their placeholders.
                loCommand.BindByName = true;
                loCommand.Parameters.AddRange(laParameters.ToArray());
                // The adapter is stored on loVelmera, replacing any adapter left there by an
                // earlier call.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                int res = loVelmera.moDataadapter.Fill(loDatatable);
                // An empty result counts as a failure: the connection is closed and null is
                // returned. A non-empty result keeps the connection open and reports the row
                // count.
                if (loDatatable.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "Record not found";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                else
                {
                    loVelmera.gcErrormessage = "Total record count = " + loDatatable.Rows.Count.ToString();
                    return loDatatable;
                }

            }
            catch (Exception ex)
            {
                lnErrorline = 0;
                if (Regex.IsMatch(ex.StackTrace, @":line\s[0-9]"))
                {
                    if (Regex.Match(ex.StackTrace, @":line\s[0-9]").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out lnErrorline);
                    }
                }
                // The message is built from the exception text, the method name and the parsed
                // line number.
                loVelmera.gcErrormessage = "Error At Line:" + ex.Message + Environment.NewLine + "Class:" + MethodBase.GetCurrentMethod().Name + "Line No:" + lnErrorline;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The SQL text is logged with the stack trace, so the failing statement can be
                // rebuilt; the user id and login IP address are joined into one field.
                loVelmera.WriteToErrorLog("getZonalmaster(): 2", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSql);

                return null;
            }
        }
        /// <summary>
        /// Returns dealers of the current firm, or null under the same conditions as
        /// getZonalmaster. The firm number is always bound, and the branch filter is appended after
        /// it with " and".
        /// </summary>
        public DataTable getDealermaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, ldclasslibrary loVelmera)
        {
            DataTable loDatatable = new DataTable();
            string lcSql = string.Empty;
            string lcDealermaster;
            int sb;
            int lnErrorline;
            List<OracleParameter> laParameters = new List<OracleParameter>();

            try
            {
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database connection not found";
                    return null;
                }
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "Run The Application as 64 Bit Process";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                lcDealermaster = "";
                // Uses the same "T"-prefix and "TB99" test as the zonal filter, with the same
                // error on an empty gcBranchid.
                if (loVelmera.gcBranchid.Substring(0, 1) == "T" && loVelmera.gcBranchid != "TB99")
                {
                    if (loVelmera.gnSubho == 1)
                    {
                        lcDealermaster = " and dealermaster.subbrokercode in ( ";

                        // Builds the IN list the same way as the zonal loop, from gaSubbranchho
                        // with names subbranch0, subbranch1 and so on; a blank entry ends the list
                        // with '' and stops binding.
                        for (sb = 0; sb <= loVelmera.gaSubbranchho.Length - 1; sb++)
                        {
                            lcDealermaster = lcDealermaster + ":subbranch" + sb;
                            laParameters.Add(new OracleParameter("subbranch" + sb, loVelmera.gaSubbranchho[sb]));

                            if ((sb + 1) <= loVelmera.gaSubbranchho.Length - 1)
                            {
                                if (loVelmera.gaSubbranchho[sb + 1].Trim() != string.Empty)
                                {
                                    lcDealermaster = lcDealermaster + ",";
                                }
                                else
                                {
                                    lcDealermaster = lcDealermaster + ", '' )";
                                    break;
                                }
                            }
                        }
                        if (!lcDealermaster.EndsWith(")"))
                        {
                            lcDealermaster = lcDealermaster + (loVelmera.gaSubbranchho.Length == 0 ? "'' )" : " )");
                        }
                    }
                    else
                    {
                        // Unlike the zonal and region methods, this single-code filter is added
                        // even when gcBranchcode is blank.
                        lcDealermaster = " and dealermaster.subbrokercode = :branchcode";
                        // The cast to object lets ?? mix string and DBNull. A null branch code
                        // binds as NULL, and "= NULL" matches no row, so the method then reports
                        // "Record not found".
                        laParameters.Add(new OracleParameter("branchcode", (object)loVelmera.gcBranchcode ?? DBNull.Value));
                    }
                }

                switch (tnAngleselection)
                {
                    case 1:

                        lcSql = "";
                        lcSql = lcSql + "SELECT to_number(0) AS selection";
                        lcSql = lcSql + " ,dealermaster.recordnumber AS DEALERRECNUM";
                        lcSql = lcSql + " ,dealermaster.dealercode AS DEALERCODE";
                        lcSql = lcSql + " ,dealermaster.dealername AS DEALERNAME";
                        // isdisabled equal to 1 reads as disabled; any other value, including
                        // null, reads as active.
                        lcSql = lcSql + " ,case when dealermaster.isdisabled=1 then 'USERNAME DISABLED' ELSE 'USERNAME ACTIVE' END AS DISABLED";
                        lcSql = lcSql + " ,dealermaster.firmnumber AS FIRMNUMBER";
                        lcSql = lcSql + " ,dealermaster.subbrokercode  AS BRANCHCODE";

                        lcSql = lcSql + " FROM dealermaster";
                        // The WHERE clause begins here, so the branch filter, which starts with "
                        // and", can follow directly.
                        lcSql = lcSql + " WHERE dealermaster.firmnumber =";
                        lcSql = lcSql + " :firmnumber";
                        // A null firm number binds as NULL, which matches no dealer.
                        laParameters.Add(new OracleParameter("firmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value));
                        lcSql = lcSql + lcDealermaster;
                        lcSql = lcSql + " ORDER BY dealermaster.dealername";

                        break;
                }

                OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                loCommand.BindByName = true;
                loCommand.Parameters.AddRange(laParameters.ToArray());
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                // From here on, the result handling is the same as in getZonalmaster: an empty
                // table gives null and a closed connection.
                int res = loVelmera.moDataadapter.Fill(loDatatable);
                if (loDatatable.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "Record not found";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                else
                {
                    loVelmera.gcErrormessage = "Total record count = " + loDatatable.Rows.Count.ToString();
                    return loDatatable;
                }

            }
            catch (Exception ex)
            {
                lnErrorline = 0;
                if (Regex.IsMatch(ex.StackTrace, @":line\s[0-9]"))
                {
                    if (Regex.Match(ex.StackTrace, @":line\s[0-9]").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out lnErrorline);
                    }
                }
                loVelmera.gcErrormessage = "Error At Line:" + ex.Message + Environment.NewLine + "Class:" + MethodBase.GetCurrentMethod().Name + "Line No:" + lnErrorline;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Log entries from this method carry the tag "getGeneralmaster(): 1".
                loVelmera.WriteToErrorLog("getGeneralmaster(): 1", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSql);
                return null;
            }
        }
        /// <summary>
        /// Returns region rows, or null under the same conditions as getZonalmaster. The filter
        /// values come from gaRegionfilter or gcRegioncode.
        /// </summary>
        public DataTable getRegionmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, ldclasslibrary loVelmera)
        {
            DataTable loDatatable = new DataTable();
            string lcSql = string.Empty;
            string lcRegionmaster;
            int zn;
            int lnErrorline;
            List<OracleParameter> laParameters = new List<OracleParameter>();

            try
            {
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database connection not found";
                    return null;
                }
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "Run The Application as 64 Bit Process";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                lcRegionmaster = "";
                if (loVelmera.gcBranchid.Substring(0, 1) == "T" && loVelmera.gcBranchid != "TB99")
                {
                    // Builds the IN list the same way as the zonal loop, with names regionfilter0,
                    // regionfilter1 and so on.
                    if (loVelmera.gnSubho == 1)
                    {
                        lcRegionmaster = " and agentmaster.zonalcode in ( ";

                        for (zn = 0; zn <= loVelmera.gaRegionfilter.Length - 1; zn++)
                        {
                            lcRegionmaster = lcRegionmaster + ":regionfilter" + zn;
                            laParameters.Add(new OracleParameter("regionfilter" + zn, loVelmera.gaRegionfilter[zn]));

                            if ((zn + 1) <= loVelmera.gaRegionfilter.Length - 1)
                            {
                                if (loVelmera.gaRegionfilter[zn + 1].Trim() != string.Empty)
                                {
                                    lcRegionmaster = lcRegionmaster + ",";
                                }
                                else
                                {
                                    lcRegionmaster = lcRegionmaster + ", '' )";
                                    break;
                                }
                            }
                        }
                        if (!lcRegionmaster.EndsWith(")"))
                        {
                            lcRegionmaster = lcRegionmaster + (loVelmera.gaRegionfilter.Length == 0 ? "'' )" : " )");
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(loVelmera.gcRegioncode))
                    {
                        lcRegionmaster = " and agentmaster.zonalcode = :regioncode";
                        laParameters.Add(new OracleParameter("regioncode", loVelmera.gcRegioncode));
                    }
                }
                switch (tnAngleselection)
                {
                    case 1:

                        lcSql = "";
                        lcSql = lcSql + "SELECT to_number(0) AS selection,rm.recordnumber as REGIONRECNUM,";
                        lcSql = lcSql + " rm.regioncode AS REGIONCODE,rm.regionname AS REGIONNAME ";
                        // GSTYPE is 'YES' only when the joined agentgstin row has heardquarter 'Y'
                        // and state 32; a region with no such row shows 'NO'.
                        lcSql = lcSql + ",case when ( am.heardquarter='Y' and am.state=32) then 'YES' ELSE 'NO' END  as GSTYPE,am.gstin AS GSTIN";
                        lcSql = lcSql + " FROM regionmaster rm ";
                        // The cstate condition sits in the ON clause, not in a WHERE, so regions
                        // with no matching agentgstin row are still returned, with a null GSTIN.
                        lcSql = lcSql + " LEFT OUTER JOIN agentgstin am ON rm.recordnumber=am.recordnumber and am.cstate=20";
                        lcSql = lcSql + tcMainstring;
                        lcSql = lcSql + lcRegionmaster;
                        lcSql = lcSql + " ORDER BY rm.regionname";

                        break;
                }

                OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                loCommand.BindByName = true;
                loCommand.Parameters.AddRange(laParameters.ToArray());
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                int res = loVelmera.moDataadapter.Fill(loDatatable);
                if (loDatatable.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "Record not found";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                else
                {
                    loVelmera.gcErrormessage = "Total record count = " + loDatatable.Rows.Count.ToString();
                    return loDatatable;
                }

            }
            catch (Exception ex)
            {
                lnErrorline = 0;
                if (Regex.IsMatch(ex.StackTrace, @":line\s[0-9]"))
                {
                    if (Regex.Match(ex.StackTrace, @":line\s[0-9]").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out lnErrorline);
                    }
                }
                loVelmera.gcErrormessage = "Error At Line:" + ex.Message + Environment.NewLine + "Class:" + MethodBase.GetCurrentMethod().Name + "Line No:" + lnErrorline;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // This log entry carries its own tag, so entries from this method can be told
                // apart from the zonal and dealer ones.
                loVelmera.WriteToErrorLog("getRegionmaster(): 3", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSql);
                return null;
            }
        }
        /// <summary>
        /// Returns subbroker rows. Unlike the other three methods, it binds no parameters, returns
        /// an empty table rather than null when nothing matches, and closes the connection after
        /// every fill.
        /// </summary>
        public DataTable getBranchmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string  tcBackend, ldclasslibrary loVelmera)
        {
            DataTable loDatatable = new DataTable();
            string lcSql = string.Empty;
            string lcLogap;
            string lcSourceaddress;

            try
            {
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database connection not found";
                    return null;
                }
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "Run The Application as 64 Bit Process";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                lcLogap = string.Empty;
                // The filter text comes from loVelmera and is appended unchanged after
                // tcMainstring.
                lcLogap = loVelmera.Loginoperatorfilter("subbrokermaster", "subbrokermaster", 0, true);

                switch (tnAngleselection)
                {
                    case 1:

                        lcSql = "";
                        lcSql = lcSql + "SELECT to_number(0) AS selection,subbrokermaster.recordnumber AS BRANCHRECNUM,";
                        lcSql = lcSql + "subbrokermaster.subbrokername AS BRANCHNAME,";
                        lcSql = lcSql + "subbrokermaster.branchrecordnumber AS BRECRECNUM,";
                        lcSql = lcSql + " case when subbrokermaster.isdisabled=0 then 'ACTIVE' else 'INACTIVE' end AS stat,subbrokermaster.subbrokercode AS BRANCHCODE,";
                        lcSql = lcSql + " subbrokermaster.branchcode AS BRANCH";
                        // typeofaccount 1, 6, 3 and 15 map to fixed labels; every other value,
                        // including null, becomes 'OTHERS'.
                        lcSql = lcSql + " ,case when subbrokermaster.typeofaccount = 1 then 'INDIVIDUAL' when subbrokermaster.typeofaccount = 6 then 'TRUST' when subbrokermaster.typeofaccount = 3 then 'RETAIL' when subbrokermaster.typeofaccount = 15 then 'FOREIGN INVESTORS' else 'OTHERS' end BRANCHTYPE";
                        
                        // The select list ends here, so the FROM clause and any WHERE must come
                        // from tcMainstring, followed by the operator filter.
                        lcSql = lcSql + tcMainstring;

                        lcSql = lcSql + lcLogap;
                        lcSql = lcSql + " ORDER BY subbrokermaster.subbrokercode";

                        break;
                }

                // The adapter is built straight from the SQL text, because there are no bind
                // parameters to attach.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                int res = loVelmera.moDataadapter.Fill(loDatatable);
                // The connection is closed whether or not rows came back, so the caller must
                // reopen it before the next call.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // A zero count is still a normal return: the caller gets an empty table and "Total
                // record count = 0".
                loVelmera.gcErrormessage = "Total record count = " + loDatatable.Rows.Count.ToString();
                return loDatatable;

            }
            catch (Exception ex)
            {
                lcSourceaddress = string.Empty;
                if (Regex.IsMatch(ex.StackTrace, @":line\s[0-9]"))
                {
                    if (Regex.Match(ex.StackTrace, @":line\s[0-9]").Index > 0)
                    {
                        // Everything after ":line " is kept unparsed, e.g. "99" followed by any
                        // remaining stack frames, so this line number can run over several lines
                        // of text.
                        lcSourceaddress = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6));
                    }
                }
                loVelmera.gcErrormessage = "Error At Line:" + ex.Message + Environment.NewLine + "Class:" + MethodBase.GetCurrentMethod().Name + " Line No:" + lcSourceaddress;
                // The error is logged before the connection is closed, the reverse of the order
                // used in the other three methods.
                loVelmera.WriteToErrorLog("getBranchmaster(): 1", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSql);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
        }
    }
}
