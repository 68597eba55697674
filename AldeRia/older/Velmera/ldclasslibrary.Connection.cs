/*
 * Logs a user into an Oracle database and loads the session settings that the rest of the partial
 * class reads from its g-prefixed fields. Initconnection opens gcConn with the given source and
 * credentials and checks the branch and firm inputs. It then runs a fixed series of FIRMADMIN
 * lookups (login session, rights, dump directory, global parameters), and their results land in
 * shared fields. When the OLE flag is set, it also reads the user's LOGIN filter flags and may
 * fill the string arrays of allowed subbranches, client branches, regions and zones. A successful
 * call records the process id in a session table inside a transaction and returns "Success"; other
 * outcomes return a status text or null, with the reason in gcErrormessage.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Text.RegularExpressions;

using Oracle.ManagedDataAccess.Client;

namespace Velmera
{
    public partial class ldclasslibrary
    {

          /// <summary>
          /// Returns "Success" when every step passes. Input checks return "Initialisation failed"
          /// and a broken connection returns "Connection failed". An OracleException returns
          /// "Function aborted because of errors". Failed lookups and any other exception return
          /// null. In every case gcErrormessage holds the reason, so callers must read both the
          /// return value and that field. Several shared fields are assigned before the checks run,
          /// so a call that fails partway still leaves them changed.
          /// </summary>
          public string Initconnection(String tcSqlsource, String tcSqluser, String tcSQlpassword, String tcFirmnumber,
            String tcFinancialyear, String tcExtension, String tcDatadirectory, Int32 tndatasessionid, DateTime tdlogindate, string tcBranchid,
            Boolean tlOleclass,string tcIpaddress,Int32 tnCloudcomputing)
        {


            // Declared before the try so that the general catch can pass the most recently built
            // statement to the error log. It stays null if the failure happens before the first
            // query text is built.
            String lcsql = null;	
            string lcconnectstring;

            try
            {

                lcconnectstring = null;
                
               
                // Only the data source, user id and password go into the string, so the provider's
                // defaults apply to pooling and timeouts. The same user name is also used as the
                // SECURITYCODE and OWNERID filter in the FIRMADMIN queries below.
                lcconnectstring = "Data Source=" + tcSqlsource 
                    + ";user id=" + tcSqluser + ";password=" + tcSQlpassword+";";
              
                gcConn = new OracleConnection(lcconnectstring);

                // Login problems raised by Open, such as rejected credentials or an unresolvable
                // data source, arrive as OracleException. The first catch maps them to a readable
                // message; the checks further down never run in that case.
                gcConn.Open();
                gcPassword = tcSQlpassword;
                gcFirmnumber = tcFirmnumber;
                
               gcFinancialyear=tcFinancialyear;
                // Only the first four characters are parsed, so a year string "20232024" gives
                // 2023. A string shorter than four characters, or one with non-digits in those
                // places, throws. The general catch turns that into a null return.
                gnFinancialyear = Convert.ToInt32(tcFinancialyear.Substring(0, 4));
                gdlogindate = tdlogindate;
               gcUserid=tcSqluser;

                // These copies are used wherever a value is pasted inside a quoted SQL literal
                // below. Each single quote is doubled, so O'NEIL becomes O''NEIL. The shared
                // fields and the final parameterized insert get the unaltered values. A null firm
                // number passes this line but throws at the length check further down.
                string lcFirmnumber = tcFirmnumber == null ? null : tcFirmnumber.Replace("'", "''");
                string lcSqluser = tcSqluser == null ? null : tcSqluser.Replace("'", "''");

                // Only OLE-class callers must name a branch. An id made only of spaces counts as
                // empty after Trim. A null tcBranchid throws from Trim, either here or at the
                // branch check below, and ends in the general catch with a null return.
                if (tlOleclass == true)
                {
                    if (string.IsNullOrEmpty(tcBranchid.Trim()))
                    {
                        gcErrormessage = "Please Select the Branch";
                        return "Initialisation failed";
                    }
                }


                // The limit counts the characters of the raw value, before quote doubling. An
                // 11-character firm number is rejected, and the value is echoed in the message.
                if (tcFirmnumber.Length > 10)
                {
                    gcErrormessage = "Firm Number cannot grater than 10 char: " + tcFirmnumber;
                    return "Initialisation failed";
                }

                // gcBranchcode is the id without its first character. An id of "B045" keeps "B045"
                // in gcBranchid and "045" in gcBranchcode. A one-character id leaves gcBranchcode
                // empty. With no branch given, both fields hold a single space, and the OLE block
                // below may replace them from the LOGIN row.
                if (!string.IsNullOrEmpty(tcBranchid.Trim()))
                {
                    gcBranchid = tcBranchid;
                    gcBranchcode = tcBranchid.Substring(1);

                }
                else
                {
                    gcBranchid = " ";
                    gcBranchcode = " ";
                }

                gnCloudcomputing = tnCloudcomputing;

                // This is the value used when no GLOBALPARAMETER row matches. A matching row
                // overwrites it a few steps later, together with the other display settings.
                gcGlobalonMarket = "N";
               glOleclass = tlOleclass;

                // The state is checked after Open succeeded. A Broken connection returns at once,
                // before any FIRMADMIN query runs, and the connection is not closed here.
                if (gcConn.State == System.Data.ConnectionState.Broken)
                {
                    gcErrormessage = "Server connect timed out. Please reopen the connection";

                        return "Connection failed";
                }

               Int32 nrecords = -1;

               // Each of these tables receives one lookup result. loSubbranch is reused for every
               // subbranch, client, region and zone query in the OLE block, with Clear between
               // uses.
               DataTable loFirm;
               DataTable loAppsrights;
               DataTable loAccset;
               DataTable loSubbranch;
               DataTable loNavbarRights;

               //Function to get the firm details
               loFirm = new DataTable();
               // All tables are created empty up front, so each Fill below adds rows and columns
               // to a fresh table. The one exception is loSubbranch, which is reused.
               loAppsrights = new DataTable();
               loAccset = new DataTable();
               loSubbranch = new DataTable();
               loNavbarRights = new DataTable();

                lcsql = "";
                // Joins this data session's LOGIN row to its FIRMS row. The session id is an
                // integer, so it is written into the text as plain digits. DISTINCT drops repeated
                // joined rows, and only the first row is read afterwards.
                lcsql = lcsql + "select distinct b.*,a.datasessionid,a.COMPUTERNAME as LoginIPAddress from FIRMADMIN.LOGIN a,"; 
				lcsql = lcsql + "FIRMADMIN.FIRMS b WHERE a.FIRMNUMBER = b.FIRMNUMBER ";
                lcsql = lcsql + " and datasessionid=" + tndatasessionid;

                moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                moDataadapter.Fill(loFirm);

                // With no matching session the login cannot be tied to a firm. The connection is
                // closed and null is returned. Every lookup failure below ends the same way: close
                // if open, set the message, return null.
                if (loFirm.Rows.Count == 0)
                {
                   gcErrormessage = "Firm details cannot found for Session Id" ;

                   if (gcConn.State == System.Data.ConnectionState.Open)
                       gcConn.Close();

                   return null;
                }

                // DataRow column lookups ignore case by default, so the lower-case name finds the
                // LOGINIPADDRESS alias that Oracle returns in capitals. The value is later
                // appended to the user id when errors are logged.
                gcLoginipaddress = loFirm.Rows[0]["loginipaddress"].ToString();

                lcsql = "";
                // Loads the whole APPSRIGHTS table into loAppsrights with no filter. The row count
                // returned by Fill goes to nrecords, which each later Fill overwrites.
                lcsql = lcsql + "SELECT * FROM FIRMADMIN.APPSRIGHTS ";

                moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                
                 nrecords = moDataadapter.Fill(loAppsrights);

                //Function to get the dmpdir from global parameter

               lcsql = "";
               // The dump directory setting is read from the first row of DEXPDIR. The table is
               // not filtered by firm.
               lcsql = "SELECT * FROM FIRMADMIN.DEXPDIR";
               DataTable oradmpdir;
               oradmpdir = new DataTable();
               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
               nrecords = moDataadapter.Fill(oradmpdir);

               // Convert.ToString turns a database null into an empty string, so a null DIRNAME
               // fails the same way as a missing row. Both close the connection and return null
               // before any global parameters are read.
               if (oradmpdir.Rows.Count == 0 || string.IsNullOrEmpty(Convert.ToString(oradmpdir.Rows[0]["DIRNAME"])))
               {
                 gcErrormessage = "DMP Directory setting not defined";

                 if (gcConn.State == System.Data.ConnectionState.Open)
                     gcConn.Close();

                 return null;
               }


               // Stored as returned, without trimming. Only the first DEXPDIR row is ever used,
               // even when the table holds several.
               gcOracledmpdir = Convert.ToString(oradmpdir.Rows[0]["DIRNAME"]);

                //Sub Query For Global Parameter

               lcsql = "";
               lcsql = "";
               // Reads display and ordering settings for this firm and user. NVL turns a null in
               // either invoice-rule column into the text 'FALSE', so those columns never come
               // back null.
               lcsql = lcsql + "SELECT A.REPORTORDER, A.IGNORADECIMAL, A.DISPLAYTYPE,A.GLOBALONMARKET,";
               lcsql = lcsql + "A.GLOBALOSONLY,A.FINSORTING, NVL(DISABLEOLDINVOICERULE,'FALSE') AS DISABLEOLDINVOICERULE, NVL(DISABLECHANGEINVOICEDATERULE,'FALSE') AS DISABLECHANGEINVOICEDATERULE FROM ";
				lcsql = lcsql + "FIRMADMIN.GLOBALPARAMETER A ";
				lcsql = lcsql + "WHERE A.FIRMNUMBER = '" + lcFirmnumber + "' ";
               lcsql = lcsql + "AND A.SECURITYCODE = '" + lcSqluser + "'";

                moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                nrecords = moDataadapter.Fill(loAccset);

                // Only the first row is used. With no row, these fields keep whatever they held
                // before the call, except gcGlobalonMarket, which was reset to "N" above. Only the
                // report order is trimmed; the other values are stored exactly as returned.
                if (loAccset.Rows.Count > 0)
                {
                    gcReportorder = loAccset.Rows[0]["reportorder"].ToString().Trim();
                    gcIgnoredecimal = loAccset.Rows[0]["ignoradecimal"].ToString();
                    gcRunningbalance = loAccset.Rows[0]["displaytype"].ToString();
                    gcGlobalonMarket = loAccset.Rows[0]["globalonmarket"].ToString();
                    gcGlobalosonly = loAccset.Rows[0]["globalosonly"].ToString();
                    gcFinancialsorting = loAccset.Rows[0]["finsorting"].ToString();
                }

               //Sub Query For Encrypt Decrypt Key

               if (gcFirmnumber == "FIRMNORTH01" || gcFirmnumber == "FIRMSOUTH01")
                    {
                        // Two specific firm numbers get fixed values for gcEncrdata and gcEncrkey.
                        // The comparison is exact and case-sensitive on the raw firm number. For
                        // any other firm, these two fields keep whatever they held before the
                        // call.
                        gcEncrdata = "ENCRYPTION_DATA_PLACEHOLDER";
                        gcEncrkey = "ENCRYPTION_KEY_PLACEHOLDER";
                    }

               //Ading Validation For Branch

               Int32 lnProcess = 0;
                
               // The operating-system id of the current process is kept here and written as
               // SESSIONID in the final insert. Two logins made from one process therefore record
               // the same id.
               lnProcess = Process.GetCurrentProcess().Id;

               // The whole filter set-up runs only for OLE-class callers. Other callers go
               // straight from the global parameters to the session insert at the end.
               if (tlOleclass == true)
               {
                   lcsql = "";
                   // Reads the user's filter flags and subbranch settings from LOGIN.
                   // CURDEALERFILTER is wrapped in NVL, so a null becomes 0. The other flags are
                   // not wrapped: a null in one of them throws InvalidCastException when
                   // Convert.ToInt16 reads it, ending in the general catch.
                   lcsql = lcsql + "SELECT INDIVIDUALLOGIN,FAMILYFILTER,INTRODUCERFILTER,RELATIONSHIPFILTER,TEAMLEADERFILTER,";
                   lcsql = lcsql + "DEALERFILTER,CROSSDEALERFILTER,SUBFAMILYFILTER,NVL(CURDEALERFILTER,0) AS CURDEALERFILTER,";
                   lcsql = lcsql + "SUBBRANCH,SUBHO ";
                   lcsql = lcsql + "FROM FIRMADMIN.LOGIN WHERE ";
                   lcsql = lcsql + "FIRMNUMBER = '" + lcFirmnumber + "'";
                   lcsql = lcsql + " AND SECURITYCODE = '" + lcSqluser + "'";

                   moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                   nrecords = moDataadapter.Fill(loNavbarRights);

                   // If no LOGIN row exists for this firm and user, the call ends here. The
                   // connection is closed and null is returned, before any filter flag is read.
                   if (loNavbarRights.Rows.Count == 0)
                   {
                       gcErrormessage = "Session out due to application not respond";

                       if (gcConn.State == System.Data.ConnectionState.Open)
                           gcConn.Close();

                       return null;
                   }

                   if (loNavbarRights.Rows.Count != 0)
                   {
                       // A stored SUBBRANCH is used only when the caller passed no branch.
                       // gcBranchid gets a "B" prefix, matching how gcBranchcode was cut from a
                       // passed id at the start. For example, SUBBRANCH "045" gives gcBranchid
                       // "B045" and gcBranchcode "045". A database null reads as an empty string
                       // and is skipped.
                       if (loNavbarRights.Rows[0]["SUBBRANCH"].ToString() != string.Empty)
                       {
                           if (tcBranchid.Trim() == string.Empty)
                           {
                               gcBranchid = "B" + loNavbarRights.Rows[0]["SUBBRANCH"].ToString();
                               gcBranchcode = loNavbarRights.Rows[0]["SUBBRANCH"].ToString();

                           }
                       }

                       // SUBHO picks the path. A value of 0 forbids every filter flag, 1 builds
                       // the filter arrays, and any value other than 1 takes the final else. A
                       // null, or a value outside the Int16 range, throws into the general catch.
                       gnSubho = Convert.ToInt16(loNavbarRights.Rows[0]["SUBHO"]);



                       // For SUBHO 0, a single flag set to 1 is enough to reject the login with
                       // the message below. When no flag is set, the login continues through the
                       // final else further down.
                       if (gnSubho == 0)
                       {
                           if (Convert.ToInt16(loNavbarRights.Rows[0]["FAMILYFILTER"]) == 1 || Convert.ToInt16(loNavbarRights.Rows[0]["SUBFAMILYFILTER"]) == 1 ||
                                  Convert.ToInt16(loNavbarRights.Rows[0]["DEALERFILTER"]) == 1 || Convert.ToInt16(loNavbarRights.Rows[0]["TEAMLEADERFILTER"]) == 1 ||
                                   Convert.ToInt16(loNavbarRights.Rows[0]["INTRODUCERFILTER"]) == 1 || Convert.ToInt16(loNavbarRights.Rows[0]["RELATIONSHIPFILTER"]) == 1
                                   || Convert.ToInt16(loNavbarRights.Rows[0]["CURDEALERFILTER"]) == 1
                                   || Convert.ToInt16(loNavbarRights.Rows[0]["CROSSDEALERFILTER"]) == 1)
                           {
                               gcErrormessage = "Two or more flexible filter should not enabled in Application settings";

                               if (gcConn.State == System.Data.ConnectionState.Open)
                                   gcConn.Close();

                               return null;
                           }
                       }

                       // Column lookups ignore case, so "CrossDealerFilter" in this test reads the
                       // same CROSSDEALERFILTER column that the SUBHO 0 check reads in capitals.
                       if (gnSubho == 1)
                       {
                           // When any filter flag is on, the user's own subbranches are first
                           // collected into gaSubbranchcode. The else-if chain after that handles
                           // only the first flag found set, in this order: family, introducer,
                           // relationship, team leader, dealer, current dealer, cross dealer, sub
                           // family.
                           if (Convert.ToInt16(loNavbarRights.Rows[0]["FAMILYFILTER"]) == 1 || Convert.ToInt16(loNavbarRights.Rows[0]["SUBFAMILYFILTER"]) == 1 ||
                            Convert.ToInt16(loNavbarRights.Rows[0]["DEALERFILTER"]) == 1 || Convert.ToInt16(loNavbarRights.Rows[0]["TEAMLEADERFILTER"]) == 1 ||
                             Convert.ToInt16(loNavbarRights.Rows[0]["INTRODUCERFILTER"]) == 1 || Convert.ToInt16(loNavbarRights.Rows[0]["RELATIONSHIPFILTER"]) == 1
                             || Convert.ToInt16(loNavbarRights.Rows[0]["CURDEALERFILTER"]) == 1
                             || Convert.ToInt16(loNavbarRights.Rows[0]["CrossDealerFilter"]) == 1)

                           {
                               // Set whenever at least one filter flag is on. When no flag is set,
                               // this method leaves gnIndividuallogin unchanged.
                               gnIndividuallogin = 1;
                               
                               lcsql = "";
                               // Lists the distinct subbranches that this user owns in CRMOWNER
                               // within the firm. No blank row is appended, so an empty result is
                               // possible and is rejected below.
                               lcsql = lcsql + "SELECT DISTINCT(SUBBRANCH) AS SUBBRANCHCODE ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Salesman Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               // The array has one more slot than there are rows. The rows fill
                               // indexes 0 to Count-1, and the last slot gets a single space. With
                               // three rows the array has four entries, the fourth being " ".
                               // Every list below is built the same way unless noted.
                               gaSubbranchcode = new string[loSubbranch.Rows.Count + 1];
                               
                               // nProcess is not a local variable. Each copy loop resets it to 0
                               // before use. When the loop ends it equals the row count, which is
                               // the index of the spare last slot.
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchcode[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCHCODE"].ToString();
                                   nProcess++;
                               }

                               gaSubbranchcode[nProcess] = " "; //Only For IN Family
                               
                               // Clear removes the rows but keeps the SUBBRANCHCODE column, so the
                               // next Fill adds its own column beside it. The copy loops always
                               // read by column name, so the leftover columns are ignored.
                               loSubbranch.Clear();
                           }

                           // Family filter. A subbranch is allowed when its third and fourth
                           // characters match those of any subbranch the user owns. For example,
                           // if the user owns "AB12X", every subbranch with "12" in positions 3
                           // and 4 is included.
                           if (Convert.ToInt16(loNavbarRights.Rows[0]["FAMILYFILTER"]) == 1)
                           {
                               gnFamilyfilter = Convert.ToInt16(loNavbarRights.Rows[0]["FAMILYFILTER"]);

                               lcsql = "";
                               lcsql = lcsql + "SELECT DISTINCT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               // The UNION ALL with DUAL adds one row holding two spaces. The
                               // result therefore has at least one row, and the array ends up with
                               // that two-space entry as well as the single-space slot added after
                               // the loop.
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS SUBBRANCH FROM DUAL ";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Salesman Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               // Replaces any earlier gaSubbranchho with one sized to this result,
                               // following the same Count plus one pattern.
                               gaSubbranchho = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchho[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCH"].ToString();
                                   nProcess++;
                               }
                               gaSubbranchho[nProcess] = " "; //Only For IN Family
                               loSubbranch.Clear();

                               lcsql = "";
                               // The RDBCCODE values of every CRMOWNER row in the same subbranch
                               // family become the allowed client branches. DISTINCT removes
                               // repeats before the two-space row is added.
                               lcsql = lcsql + "SELECT DISTINCT RDBCCODE AS SUBBRANCHCLIENT FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS SUBBRANCHCLIENT FROM DUAL ";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Client Branch Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchclient = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchclient[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCHCLIENT"].ToString();
                                   nProcess++;
                               }
                               gaSubbranchclient[nProcess] = " "; //Only For IN Family
                               // Every flag branch sets this once its client list is built. The
                               // no-flag path under SUBHO 1 sets no client list and does not set
                               // this flag.
                               gnClientfilter = 1;

                               loSubbranch.Clear();

                               lcsql = string.Empty;


                               lcsql = "";
                               // Region list: USERREGION of every SYSUSER row for the firm, plus
                               // the AREA of the same-family CRMOWNER rows, plus a two-space row.
                               // UNION ALL keeps duplicates, so one region can appear several
                               // times in gaRegionfilter.
                               lcsql = lcsql + "SELECT USERREGION AS REGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "UNION ALL ";
                               lcsql = lcsql + "SELECT AREA FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS REGION FROM DUAL";


                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                                 // The region and zone lists go straight into arrays; unlike the
                                 // subbranch and client lists, there is no empty-result check
                                 // before they are built.
                                 gaRegionfilter = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaRegionfilter[nProcess] = loSubbranch.Rows[nProcess]["REGION"].ToString();
                                   nProcess++;
                               }
                               gaRegionfilter[nProcess] = " "; //Only For IN Family
                               
                               loSubbranch.Clear();

                               lcsql = string.Empty;


                               lcsql = "";
                               // Zone list: USERBRANCH of every firm user, plus ZONAL of CRMOWNER
                               // rows whose AREA appears among the same-family rows, plus a
                               // two-space row. The parentheses close both nested subqueries.
                               lcsql = lcsql + "SELECT USERBRANCH AS ZONAL FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "UNION ALL ";
                               lcsql = lcsql + "SELECT ZONAL FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND AREA IN (";
                               lcsql = lcsql + "SELECT AREA FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "'))";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS ZONAL FROM DUAL";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaZonalfilter = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaZonalfilter[nProcess] = loSubbranch.Rows[nProcess]["ZONAL"].ToString();
                                   nProcess++;
                               }

                               gaZonalfilter[nProcess] = " "; //Only For IN Family
                               
                           }


                           else if (Convert.ToInt16(loNavbarRights.Rows[0]["INTRODUCERFILTER"]) == 1)
                           {
                               // Introducer filter. It builds the same four lists with the same
                               // queries as the family filter, matching on characters 3 and 4.
                               // Only the flag field set here differs.
                               gnIntroducerfilter = Convert.ToInt16(loNavbarRights.Rows[0]["INTRODUCERFILTER"]);

                               lcsql = "";
                               lcsql = lcsql + "SELECT DISTINCT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS SUBBRANCH FROM DUAL ";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Salesman Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               // gaSubbranchho is replaced whole here too. When several branches
                               // could apply, only this one runs, because of the else-if chain.
                               gaSubbranchho = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchho[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCH"].ToString();
                                   nProcess++;
                               }

                               gaSubbranchho[nProcess] = " "; //Only For IN Family
                               loSubbranch.Clear();

                               lcsql = "";
                               lcsql = lcsql + "SELECT DISTINCT RDBCCODE AS SUBBRANCHCLIENT FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS SUBBRANCHCLIENT FROM DUAL ";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Client Branch Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchclient = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchclient[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCHCLIENT"].ToString();
                                   nProcess++;
                               }
                               gaSubbranchclient[nProcess] = " "; //Only For IN Family
                               gnClientfilter = 1;

                               loSubbranch.Clear();

                               lcsql = string.Empty;


                                lcsql = "";
                               lcsql = lcsql + "SELECT USERREGION AS REGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "UNION ALL ";
                               lcsql = lcsql + "SELECT AREA FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS REGION FROM DUAL";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaRegionfilter = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaRegionfilter[nProcess] = loSubbranch.Rows[nProcess]["REGION"].ToString();
                                   nProcess++;
                               }
                               gaRegionfilter[nProcess] = " "; //Only For IN Family
                                
                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               lcsql = "";
                               lcsql = lcsql + "SELECT USERBRANCH AS ZONAL FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "UNION ALL ";
                               lcsql = lcsql + "SELECT ZONAL FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND AREA IN (";
                               lcsql = lcsql + "SELECT AREA FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "'))";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS ZONAL FROM DUAL";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaZonalfilter = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaZonalfilter[nProcess] = loSubbranch.Rows[nProcess]["ZONAL"].ToString();
                                   nProcess++;
                               }

                               gaZonalfilter[nProcess] = " "; //Only For IN Family
                               
                           }

                           else if (Convert.ToInt16(loNavbarRights.Rows[0]["RELATIONSHIPFILTER"]) == 1)
                           {
                               // Relationship filter. It matches on the first two characters
                               // instead: if the user owns "AB12X", every subbranch beginning "AB"
                               // qualifies. The client, region and zone queries below use the same
                               // SUBSTR(SUBBRANCH,1,2) test.
                               gnRelationshipfilter = Convert.ToInt16(loNavbarRights.Rows[0]["RELATIONSHIPFILTER"]);

                               lcsql = "";
                               // Apart from the character positions compared, this query has the
                               // same shape as the family query, including the trailing two-space
                               // DUAL row.
                               lcsql = lcsql + "SELECT DISTINCT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,1,2) IN (SELECT SUBSTR(SUBBRANCH,1,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS SUBBRANCH FROM DUAL ";
                               
                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Salesman Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchho = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchho[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCH"].ToString();
                                   nProcess++;
                               }

                               gaSubbranchho[nProcess] = " "; //Only For IN Family
                               loSubbranch.Clear();

                               lcsql = "";
                               lcsql = lcsql + "SELECT DISTINCT RDBCCODE AS SUBBRANCHCLIENT FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,1,2) IN (SELECT SUBSTR(SUBBRANCH,1,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS SUBBRANCHCLIENT FROM DUAL ";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Client Branch Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchclient = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchclient[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCHCLIENT"].ToString();
                                   nProcess++;
                               }
                               gaSubbranchclient[nProcess] = " "; //Only For IN Family
                               gnClientfilter = 1;

                               loSubbranch.Clear();

                               lcsql = string.Empty;


                               lcsql = "";
                               lcsql = lcsql + "SELECT USERREGION AS REGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "UNION ALL ";
                               lcsql = lcsql + "SELECT AREA FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,1,2) IN (SELECT SUBSTR(SUBBRANCH,1,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS REGION FROM DUAL";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaRegionfilter = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaRegionfilter[nProcess] = loSubbranch.Rows[nProcess]["REGION"].ToString();
                                   nProcess++;
                               }
                               gaRegionfilter[nProcess] = " "; //Only For IN Family
                                
                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               lcsql = "";
                               lcsql = lcsql + "SELECT USERBRANCH AS ZONAL FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "UNION ALL ";
                               lcsql = lcsql + "SELECT ZONAL FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND AREA IN (";
                               lcsql = lcsql + "SELECT AREA FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,1,2) IN (SELECT SUBSTR(SUBBRANCH,1,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "'))";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS ZONAL FROM DUAL";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaZonalfilter = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaZonalfilter[nProcess] = loSubbranch.Rows[nProcess]["ZONAL"].ToString();
                                   nProcess++;
                               }
                               
                                gaZonalfilter[nProcess] = " "; //Only For IN Family
                               
                           }

                           else if (Convert.ToInt16(loNavbarRights.Rows[0]["TEAMLEADERFILTER"]) == 1)
                           {
                               // Team leader filter. It repeats the family queries, matching
                               // characters 3 and 4, and differs only in setting
                               // gnTeamleaderfilter.
                               gnTeamleaderfilter = Convert.ToInt16(loNavbarRights.Rows[0]["TEAMLEADERFILTER"]);

                               lcsql = "";
                               lcsql = lcsql + "SELECT DISTINCT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS SUBBRANCH FROM DUAL ";
                               
                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Salesman Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchho = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchho[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCH"].ToString();
                                   nProcess++;
                               }

                               gaSubbranchho[nProcess] = " "; //Only For IN Family
                               loSubbranch.Clear();

                               lcsql = "";
                               lcsql = lcsql + "SELECT DISTINCT RDBCCODE AS SUBBRANCHCLIENT FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS SUBBRANCHCLIENT FROM DUAL ";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Client Branch Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchclient = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchclient[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCHCLIENT"].ToString();
                                   nProcess++;
                               }
                               gaSubbranchclient[nProcess] = " "; //Only For IN Family
                               gnClientfilter = 1;

                               loSubbranch.Clear();

                               lcsql = string.Empty;


                                lcsql = "";
                               lcsql = lcsql + "SELECT USERREGION AS REGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "UNION ALL ";
                               lcsql = lcsql + "SELECT AREA FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS REGION FROM DUAL";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaRegionfilter = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaRegionfilter[nProcess] = loSubbranch.Rows[nProcess]["REGION"].ToString();
                                   nProcess++;
                               }
                               gaRegionfilter[nProcess] = " "; //Only For IN Family
                                
                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               lcsql = "";
                               lcsql = lcsql + "SELECT USERBRANCH AS ZONAL FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "UNION ALL ";
                               lcsql = lcsql + "SELECT ZONAL FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND AREA IN (";
                               lcsql = lcsql + "SELECT AREA FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "'))";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS ZONAL FROM DUAL";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaZonalfilter = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaZonalfilter[nProcess] = loSubbranch.Rows[nProcess]["ZONAL"].ToString();
                                   nProcess++;
                               }

                               gaZonalfilter[nProcess] = " "; //Only For IN Family
                               
                           }

                           else if (Convert.ToInt16(loNavbarRights.Rows[0]["DEALERFILTER"]) == 1)
                           {
                               // Dealer filter. It works only from the subbranches this user owns
                               // directly, with no DISTINCT and no two-space DUAL row. A subbranch
                               // owned through several CRMOWNER rows therefore appears once per
                               // row.
                               gnDealerfilter = Convert.ToInt16(loNavbarRights.Rows[0]["DEALERFILTER"]);

                               lcsql = "";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               // Two firm numbers are allowed to own no subbranches. Any other
                               // firm with an empty result fails here with the message below.
                               if (loSubbranch.Rows.Count == 0 && gcFirmnumber != "FIRMCARGO1" && gcFirmnumber != "FIRMCOURIR")
                               {
                                   gcErrormessage = "Salesman Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               // For those two firms, an empty result gives gaSubbranchho exactly
                               // the two fixed codes, with no trailing single-space slot, unlike
                               // every other list. If such a firm does own rows, the normal copy
                               // in the else is used.
                               if (loSubbranch.Rows.Count == 0)
                               {
                                   if (gcFirmnumber == "FIRMCARGO1" || gcFirmnumber == "FIRMCOURIR")
                                   {
                                       gaSubbranchho = new string[loSubbranch.Rows.Count + 2];
                                       gaSubbranchho[0] = "MS448";
                                       gaSubbranchho[1] = "OP112";
                                   }
                               }
                               else
                               {
                                   gaSubbranchho = new string[loSubbranch.Rows.Count + 1];
                                   nProcess = 0;
                                   nProcess = 0;

                                   while (nProcess <= loSubbranch.Rows.Count - 1)
                                   {
                                       gaSubbranchho[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCH"].ToString();
                                       nProcess++;
                                   }
                                   gaSubbranchho[nProcess] = " "; //Only For IN Family
                               }

                               loSubbranch.Clear();

                               lcsql = "";
                               // Client branches are the RDBCCODE values of firm rows whose
                               // subbranch is among the user's owned subbranches. The inner select
                               // filters by owner only.
                               lcsql = lcsql + "SELECT DISTINCT RDBCCODE AS SUBBRANCHCLIENT ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (SELECT SUBBRANCH ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "') ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0 && gcFirmnumber != "FIRMCARGO1" && gcFirmnumber != "FIRMCOURIR")
                               {
                                   gcErrormessage = "Client Branch Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               // For the two exempted firms, an empty result still reaches this
                               // point and produces an array holding only the single-space slot.
                               gaSubbranchclient = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchclient[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCHCLIENT"].ToString();
                                   nProcess++;
                               }
                               gaSubbranchclient[nProcess] = " "; //Only For IN Family
                               gnClientfilter = 1;

                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               // Regions: the AREA of CRMOWNER rows in the user's subbranches,
                               // plus the USERREGION of every firm user. No two-space row is added
                               // in this branch.
                               lcsql = lcsql + "SELECT AREA AS REGION ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + ") UNION ALL ";
                               lcsql = lcsql + "SELECT USERREGION AS REGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaRegionfilter = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaRegionfilter[nProcess] = loSubbranch.Rows[nProcess]["REGION"].ToString();
                                   nProcess++;
                               }
                               gaRegionfilter[nProcess] = " "; //Only For IN Family
                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               // Zones: the ZONAL of rows in the user's subbranches whose AREA is
                               // one of the firm's user regions, plus the USERBRANCH of every firm
                               // user.
                               lcsql = lcsql + "SELECT ZONAL ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + ") AND AREA IN (";
                               lcsql = lcsql + "SELECT USERREGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + ") UNION ALL ";
                               lcsql = lcsql + "SELECT USERBRANCH AS ZONAL FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaZonalfilter = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaZonalfilter[nProcess] = loSubbranch.Rows[nProcess]["ZONAL"].ToString();
                                   nProcess++;
                               }

                               gaZonalfilter[nProcess] = " "; //Only For IN Family
                               
                           }

                           else if (Convert.ToInt16(loNavbarRights.Rows[0]["CURDEALERFILTER"]) == 1)
                           {
                               // Current dealer filter. It runs the dealer queries with an extra
                               // CANCEL='F' condition, so only rows with that value count. It
                               // keeps the same exemption for the two firm numbers.
                               gnCurDealerfilter = Convert.ToInt16(loNavbarRights.Rows[0]["CURDEALERFILTER"]);

                               lcsql = "";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND CANCEL='F' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               // As in the dealer branch, an empty result is fatal except for the
                               // two exempted firms. Those firms get the two fixed codes below.
                               if (loSubbranch.Rows.Count == 0 && gcFirmnumber != "FIRMCARGO1" && gcFirmnumber != "FIRMCOURIR")
                               {
                                   gcErrormessage = "Salesman Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   if (gcFirmnumber == "FIRMCARGO1" || gcFirmnumber == "FIRMCOURIR")
                                   {
                                       gaSubbranchho = new string[loSubbranch.Rows.Count + 2];
                                       gaSubbranchho[0] = "MS448";
                                       gaSubbranchho[1] = "OP112";
                                   }
                               }
                               else
                               {
                                   gaSubbranchho = new string[loSubbranch.Rows.Count + 1];
                                   nProcess = 0;
                                   nProcess = 0;

                                   while (nProcess <= loSubbranch.Rows.Count - 1)
                                   {
                                       gaSubbranchho[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCH"].ToString();
                                       nProcess++;
                                   }
                                   gaSubbranchho[nProcess] = " "; //Only For IN Family
                               }

                               loSubbranch.Clear();

                               lcsql = "";
                               lcsql = lcsql + "SELECT DISTINCT RDBCCODE AS SUBBRANCHCLIENT ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (SELECT SUBBRANCH ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "') ";
                               lcsql = lcsql + "AND CANCEL='F' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0 && gcFirmnumber != "FIRMCARGO1" && gcFirmnumber != "FIRMCOURIR")
                               {
                                   gcErrormessage = "Client Branch Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchclient = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchclient[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCHCLIENT"].ToString();
                                   nProcess++;
                               }
                               gaSubbranchclient[nProcess] = " "; //Only For IN Family
                               gnClientfilter = 1;

                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               lcsql = lcsql + "SELECT AREA AS REGION ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND CANCEL='F' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + ") UNION ALL ";
                               lcsql = lcsql + "SELECT USERREGION AS REGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaRegionfilter = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaRegionfilter[nProcess] = loSubbranch.Rows[nProcess]["REGION"].ToString();
                                   nProcess++;
                               }
                               gaRegionfilter[nProcess] = " "; //Only For IN Family
                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               lcsql = lcsql + "SELECT ZONAL ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND CANCEL='F' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + ") AND AREA IN (";
                               lcsql = lcsql + "SELECT USERREGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + ") UNION ALL ";
                               lcsql = lcsql + "SELECT USERBRANCH AS ZONAL FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaZonalfilter = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaZonalfilter[nProcess] = loSubbranch.Rows[nProcess]["ZONAL"].ToString();
                                   nProcess++;
                               }

                               gaZonalfilter[nProcess] = " "; //Only For IN Family

                           }

                           else if (Convert.ToInt16(loNavbarRights.Rows[0]["CROSSDEALERFILTER"]) == 1)
                           {
                               // Cross dealer filter. It has no firm exemption: an empty subbranch
                               // or client result always ends the login.
                               gnCrossdealerfilter = Convert.ToInt16(loNavbarRights.Rows[0]["CrossDealerFilter"]);

                               lcsql = "";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND CANCEL='F' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";
                               // UNION removes duplicate rows, so a subbranch returned by both
                               // halves appears only once in gaSubbranchho.
                               lcsql = lcsql + " UNION ";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               // With no owned subbranch at all, both halves are empty and the
                               // login ends here.
                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Salesman Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchho = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchho[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCH"].ToString();
                                   nProcess++;
                               }

                               gaSubbranchho[nProcess] = " "; //Only For IN Family
                               loSubbranch.Clear();

                               lcsql = "";
                               lcsql = lcsql + "SELECT DISTINCT RDBCCODE AS SUBBRANCHCLIENT ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (SELECT SUBBRANCH ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "') ";
                               lcsql = lcsql + "AND CANCEL='F' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " UNION ";
                               lcsql = lcsql + "SELECT DISTINCT RDBCCODE AS SUBBRANCHCLIENT ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (SELECT SUBBRANCH ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "') ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Client Branch Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchclient = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchclient[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCHCLIENT"].ToString();
                                   nProcess++;
                               }
                               gaSubbranchclient[nProcess] = " "; //Only For IN Family
                               gnClientfilter = 1;

                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               lcsql = lcsql + "SELECT AREA AS REGION ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND CANCEL='F' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";
                               // Oracle applies UNION and UNION ALL left to right with equal
                               // precedence. The last UNION therefore removes duplicates from the
                               // whole combined list, so each region appears once here, unlike the
                               // region lists of other branches.
                               lcsql = lcsql + ") UNION ";
                               lcsql = lcsql + "SELECT AREA AS REGION ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + ") UNION ALL ";
                               lcsql = lcsql + "SELECT USERREGION AS REGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " UNION ";
                               lcsql = lcsql + "SELECT USERREGION AS REGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaRegionfilter = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaRegionfilter[nProcess] = loSubbranch.Rows[nProcess]["REGION"].ToString();
                                   nProcess++;
                               }
                               gaRegionfilter[nProcess] = " "; //Only For IN Family

                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               lcsql = lcsql + "SELECT ZONAL ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND CANCEL='F' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + ") AND AREA IN (";
                               lcsql = lcsql + "SELECT USERREGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               // Left-to-right evaluation applies here as well: the final UNION
                               // makes every zone value unique in the combined result.
                               lcsql = lcsql + ") UNION ";
                               lcsql = lcsql + "SELECT ZONAL ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE SUBBRANCH IN (";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE OWNERID='" + lcSqluser + "' ";
                               lcsql = lcsql + "AND FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + ") AND AREA IN (";
                               lcsql = lcsql + "SELECT USERREGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + ") UNION ALL ";
                               lcsql = lcsql + "SELECT USERBRANCH AS ZONAL FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " UNION ";
                               lcsql = lcsql + "SELECT USERBRANCH AS ZONAL FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaZonalfilter = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaZonalfilter[nProcess] = loSubbranch.Rows[nProcess]["ZONAL"].ToString();
                                   nProcess++;
                               }

                               gaZonalfilter[nProcess] = " "; //Only For IN Family
                               
                           }

                           else if (Convert.ToInt16(loNavbarRights.Rows[0]["SUBFAMILYFILTER"]) == 1)
                           {
                               // Sub family filter. It uses the same queries and character
                               // positions 3 and 4 as the family filter, and sets
                               // gnSubFamilyfilter.
                               gnSubFamilyfilter = Convert.ToInt16(loNavbarRights.Rows[0]["SUBFAMILYFILTER"]);

                               lcsql = "";
                               lcsql = lcsql + "SELECT DISTINCT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS SUBBRANCH FROM DUAL ";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Salesman Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchho = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchho[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCH"].ToString();
                                   nProcess++;
                               }

                               gaSubbranchho[nProcess] = " "; //Only For IN Family
                               loSubbranch.Clear();

                               lcsql = "";
                               lcsql = lcsql + "SELECT DISTINCT RDBCCODE AS SUBBRANCHCLIENT FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS SUBBRANCHCLIENT FROM DUAL ";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Client Branch Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               gaSubbranchclient = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchclient[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCHCLIENT"].ToString();
                                   nProcess++;
                               }
                               gaSubbranchclient[nProcess] = " "; //Only For IN Family
                               gnClientfilter = 1;

                               loSubbranch.Clear();

                               lcsql = string.Empty;


                               lcsql = "";
                               lcsql = lcsql + "SELECT USERREGION AS REGION FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "UNION ALL ";
                               lcsql = lcsql + "SELECT AREA FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "')";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS REGION FROM DUAL";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaRegionfilter = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaRegionfilter[nProcess] = loSubbranch.Rows[nProcess]["REGION"].ToString();
                                   nProcess++;
                               }
                               gaRegionfilter[nProcess] = " "; //Only For IN Family

                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               lcsql = "";
                               lcsql = lcsql + "SELECT USERBRANCH AS ZONAL FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "UNION ALL ";
                               lcsql = lcsql + "SELECT ZONAL FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND AREA IN (";
                               lcsql = lcsql + "SELECT AREA FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND SUBSTR(SUBBRANCH,3,2) IN (SELECT SUBSTR(SUBBRANCH,3,2) ";
                               lcsql = lcsql + "FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "'))";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT '  ' AS ZONAL FROM DUAL";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaZonalfilter = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaZonalfilter[nProcess] = loSubbranch.Rows[nProcess]["ZONAL"].ToString();
                                   nProcess++;
                               }

                               gaZonalfilter[nProcess] = " "; //Only For IN Family
                               
                           }

                           else
                           {
                               // SUBHO 1 with no flag set. The allowed subbranches are the user's
                               // owned CRMOWNER subbranches together with the user's own SYSUSER
                               // branch, and UNION removes duplicates.
                               lcsql = "";

                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "'";
                               lcsql = lcsql + " UNION ";
                               lcsql = lcsql + "SELECT USERBRANCH AS SUBBRANCH FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND USERNAME='" + lcSqluser + "'";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               if (loSubbranch.Rows.Count == 0)
                               {
                                   gcErrormessage = "Salesman Not Defined";

                                   if (gcConn.State == System.Data.ConnectionState.Open)
                                       gcConn.Close();

                                   return null;
                               }

                               DataRow[] roAR;

                               // The current branch code is added when it is missing, so it is
                               // always in gaSubbranchho. For example, owned "101" and "102" with
                               // gcBranchcode "105" give {"101","102","105"," "}.
                               roAR = loSubbranch.Select("SUBBRANCH='" + gcBranchcode + "'");
                               if (roAR.Length == 0)
                               {
                                   DataRow shnew1;
                                   shnew1 = loSubbranch.NewRow();

                                   shnew1["SUBBRANCH"] = gcBranchcode;

                                   loSubbranch.Rows.Add(shnew1);
                               }


                               nProcess = 0;
                               // The size is taken after the possible extra row, so the appended
                               // branch code gets its own slot before the final single space.
                               gaSubbranchho = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaSubbranchho[nProcess] = loSubbranch.Rows[nProcess]["SUBBRANCH"].ToString();
                                   nProcess++;
                               }

                               gaSubbranchho[nProcess] = " "; //Only For IN Family

                               loSubbranch.Clear();

                               lcsql = string.Empty;

                                lcsql = "";
                               // Regions are the AREA values of CRMOWNER rows whose subbranch is
                               // owned by the user or equals the user's SYSUSER branch.
                               lcsql = lcsql + "SELECT AREA AS REGION FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND SUBBRANCH IN (";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND OWNERID='" + lcSqluser + "'";
                               lcsql = lcsql + " UNION ";
                               lcsql = lcsql + "SELECT USERBRANCH AS SUBBRANCH FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND USERNAME='" + lcSqluser + "')";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaRegionfilter = new string[loSubbranch.Rows.Count + 1];
                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaRegionfilter[nProcess] = loSubbranch.Rows[nProcess]["REGION"].ToString();
                                   nProcess++;
                               }
                               gaRegionfilter[nProcess] = " "; //Only For IN Family
                              
                               loSubbranch.Clear();

                               lcsql = string.Empty;

                               lcsql = "";

                               // Zones are the USERBRANCH of every firm user plus the ZONAL of
                               // rows in the same subbranches used for the regions.
                               lcsql = lcsql + "SELECT USERBRANCH AS ZONAL FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " UNION ALL ";
                               lcsql = lcsql + "SELECT ZONAL FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND SUBBRANCH IN (";
                               lcsql = lcsql + "SELECT SUBBRANCH FROM FIRMADMIN.CRMOWNER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "'";
                               lcsql = lcsql + " AND OWNERID='" + lcSqluser + "'";
                               lcsql = lcsql + " UNION ";
                               lcsql = lcsql + "SELECT USERBRANCH AS SUBBRANCH FROM FIRMADMIN.SYSUSER ";
                               lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                               lcsql = lcsql + "AND USERNAME='" + lcSqluser + "')";

                               moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                               nrecords = moDataadapter.Fill(loSubbranch);

                               gaZonalfilter = new string[loSubbranch.Rows.Count + 1];

                               nProcess = 0;
                               nProcess = 0;

                               while (nProcess <= loSubbranch.Rows.Count - 1)
                               {
                                   gaZonalfilter[nProcess] = loSubbranch.Rows[nProcess]["ZONAL"].ToString();
                                   nProcess++;
                               }

                               gaZonalfilter[nProcess] = " "; //Only For IN Family
                               
                           }
                       }

                       else
                       {
                           // For a SUBHO other than 1, no filter array is assigned. The user's
                           // SYSUSER branch is loaded into loSubbranch, and gcBranchcode is
                           // appended as one more row.
                           lcsql = "";
                           lcsql = lcsql + "SELECT USERBRANCH AS SUBBRANCH FROM FIRMADMIN.SYSUSER ";
                           lcsql = lcsql + "WHERE FIRMNUMBER='" + lcFirmnumber + "' ";
                           lcsql = lcsql + "AND USERNAME='" + lcSqluser + "'";

                           moDataadapter = new OracleDataAdapter(lcsql, gcConn);
                           nrecords = moDataadapter.Fill(loSubbranch);

                           DataRow shnew2;
                           shnew2 = loSubbranch.NewRow();

                           shnew2["SUBBRANCH"] = gcBranchcode;

                           loSubbranch.Rows.Add(shnew2);
                       }
                   }

                }

                // The session record is written for every call that gets this far, OLE or not, on
                // the same open connection.
                OracleCommand loCommand;
                loCommand = gcConn.CreateCommand();
                loCommand.CommandType = CommandType.Text;

                OracleTransaction loTransaction;
                loTransaction = null;
                // The insert runs in its own transaction and is committed straight after the
                // single statement.
                loTransaction = gcConn.BeginTransaction();
                loCommand.Transaction = loTransaction;

                loCommand.CommandText = "INSERT INTO FIRMADMIN.ERPSCREENSESSION (SESSIONID, FIRMNUMBER, SECURITYCODE) ";
                loCommand.CommandText += "VALUES (:SESSIONID, :FIRMNUMBER, :SECURITYCODE)";
                // ODP.NET binds parameters by position unless BindByName is set, so these Add
                // calls must stay in the order of the placeholders. The raw user name is used,
                // since bound values need no quote doubling.
                loCommand.Parameters.Add("SESSIONID", lnProcess);
                loCommand.Parameters.Add("FIRMNUMBER", gcFirmnumber);
                loCommand.Parameters.Add("SECURITYCODE", tcSqluser);

                loCommand.ExecuteNonQuery();
                loTransaction.Commit();

                // The success text is stored in gcErrormessage as well as returned, so that field
                // reads "Success" after a good login.
                gcErrormessage = "Success";

                return gcErrormessage;

            }
            catch (OracleException oraEx)
            {
                
                // Each recognised provider error number appends its own text, with a leading
                // space, to whatever gcErrormessage already holds. Anything else appends two
                // spaces and the provider's message. The connection state is left as the failure
                // left it.
                if (oraEx.Number == 19)
                {
                    gcErrormessage = gcErrormessage + " File not found the specified path";
                }
                else if (oraEx.Number == 1005)
                {
                    gcErrormessage = gcErrormessage + " File name null, or the file is not in the correct format";

                }
                else if (oraEx.Number == 1014 || oraEx.ErrorCode == 1090)
                {
                    // This condition also checks the ErrorCode property, unlike the other
                    // branches, which compare only Number.
                    gcErrormessage = gcErrormessage + " We are unable to login we are still logged in. Logout and wait for a couple of seconds and try login again.";

                }
                else if (oraEx.Number == 1017)
                {
                    gcErrormessage = gcErrormessage + " Invalid User Name and Password";

                }

                else if (oraEx.Number == 1033)
                {
                    gcErrormessage = gcErrormessage + " Server is in the process of being shutdown";

                }

                else if (oraEx.Number == 1045)
                {
                    gcErrormessage = gcErrormessage + " Not to able access Oracle DB Server";

                }

                else if (oraEx.Number == 1925)
                {
                    gcErrormessage = gcErrormessage + " Encountered with data conversion problem";

                }
                else if (oraEx.Number == 12154)
                {
                    gcErrormessage = gcErrormessage + " TNS could not resolve the connect identifier specified";

                }
                else if (oraEx.Number == 12203)
                {
                    gcErrormessage = gcErrormessage + " Not to able connect to listner";

                }
                else if (oraEx.Number == 28000)
                {
                    gcErrormessage = gcErrormessage + " The account is locked";

                }
                else if (oraEx.Number == 28001)
                {
                    gcErrormessage = gcErrormessage + " Encountered an error which is already the current password";

                }
                else if (oraEx.Number == 28002)
                {
                    gcErrormessage = gcErrormessage + " Encountered an error showing the password will expire within days";

                }
                else
                {
                    // Numbers not listed above fall back to the provider's own message text.
                    gcErrormessage = gcErrormessage + "  " + oraEx.Message;

                }

                // Every OracleException gives this same fixed return text. The specific reason is
                // found only in gcErrormessage.
                return "Function aborted because of errors";



            }



            catch (System.Exception excep)
            {

                int  lnErrline = 0;

                if (Regex.IsMatch(excep.StackTrace, "line \\d+"))
                {
                    Match loLine = Regex.Match(excep.StackTrace, "line \\d+");
                    // A match at index 0 is ignored, so a trace that starts with "line" leaves the
                    // number at 0.
                    if (loLine.Index > 0)
                    {
                        lnErrline = Convert.ToInt32(loLine.Value.Substring(5));
                    }
                }

               // GetCurrentMethod reports this method's name, so the message reads "Method:
               // Initconnection" together with the line found above.
               gcErrormessage = "Error: " + excep.Message + System.Environment.NewLine + "Method: " + System.Reflection.MethodBase.GetCurrentMethod().Name + "  Line No. " + lnErrline;


               // Logs the stack trace, the built message, the firm number, the user id followed
               // directly by the login IP address, and lcsql. lcsql holds the last statement text
               // built before the failure, or null if none was built.
               WriteToErrorLog("Intialisecopnnection", excep.StackTrace, gcErrormessage, gcFirmnumber, gcUserid + gcLoginipaddress, lcsql);
               
               // Unexpected errors return null, the same value used for failed lookups. Callers
               // can tell them apart only through gcErrormessage.
               return null;

            }

       }
    }
}
