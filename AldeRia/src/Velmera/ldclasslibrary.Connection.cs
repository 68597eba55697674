/*
 * Opens a dedicated Oracle session for one login and loads the per-login state that the rest of
 * ldclasslibrary reads from instance fields. This state covers the firm, financial year, user,
 * branch, login IP, output directory and profile flags. For Ole-class Sub-H.O. users it also
 * includes arrays of permitted branch, client, region and zone codes, each closed by a
 * single-space slot. Initconnection runs a fixed sequence of checks and queries, and most of them
 * go through FillLoginQuery, which binds the firm number and operator by name. On success both
 * gcErrormessage and the return value are "99~". On failure gcErrormessage starts with "01~" and
 * the return value is null or a "$|-n|" code string.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Velmera {
    public partial class ldclasslibrary {
        /// <summary>
        /// Validates the inputs and opens gcConn, then reads the login IP, server date,
        /// utl_file_dir and user profile. For Ole-class logins it also applies the branch-security
        /// rules and builds the filter arrays. Finally it stamps the process id on tblIebranch.
        /// Every early exit leaves its reason in gcErrormessage.
        /// </summary>
        public string Initconnection(string tcSqlsource, string tcSqluser, string tcSQlpassword, string tcFirmnumber, string tcFinancialyear, string tcExtension, string tcDatadirectory, int tndatasessionid, DateTime tdlogindate, string tcBranchid, bool tlOleclass, string tcIpaddress, int tnCloudcomputing) {
            string lcQuery = null;
            try {
                // Pooling=FALSE gives each login its own physical session, and closing it ends
                // that session. Enlist=false keeps it out of any ambient System.Transactions
                // transaction. Connection Timeout=300 waits up to 300 seconds for the server.
                string connectionString = "Data Source=" + tcSqlsource + ";User Id=" + tcSqluser + ";Password=" + tcSQlpassword + ";Enlist=false;Pooling=FALSE;Connection Timeout=300";
                this.gcConn = new OracleConnection(connectionString);
                // Open throws an OracleException on a failed logon, and the first catch block
                // turns its error number into a message. The fields below are set only after Open
                // succeeds.
                this.gcConn.Open();
                this.gcFirmnumber = tcFirmnumber;
                this.gcFinancialyear = tcFinancialyear;
                // The first four characters become the numeric year used in every Ldfibs filter
                // below; for example, "2023-24" gives 2023. A shorter value or non-digit
                // characters throw, and the general catch then returns null.
                this.gnFinancialyear = Convert.ToInt32(tcFinancialyear.Substring(0, 4));
                this.gdlogindate = tdlogindate;
                // The SQL user name serves as both user id and owner. It is also the value bound
                // to :cOperator in every login query.
                this.gcUserid = tcSqluser;
                this.gcOwner = tcSqluser;
                // For Ole-class logins an all-blank branch id is refused before any query runs.
                // gcErrormessage gets the "01~" prefix, and the return value carries the "$|-29|"
                // code.
                if (tlOleclass && string.IsNullOrEmpty(tcBranchid.Trim())) {
                    this.gcErrormessage = "01~$|-29|Branch Code Cannot be Left Empty";
                    return "$|-29|Branch Code Cannot be Left Empty";
                }
                // Firm numbers are limited to 10 characters. An 11-character firm number stops the
                // login here with an "01~" message that quotes the firm passed.
                if (tcFirmnumber.Length > 10) {
                    this.gcErrormessage = "01~Firm Length cannot be greater than 10 characters. Firm Passed : " + tcFirmnumber;
                    return "$|-29|Branch Code Cannot be Left Empty";
                }
                // A non-blank branch id is kept whole in gcBranchid, while gcBranchcode drops its
                // first character; for example, "T0101" gives "0101". A blank id sets both fields
                // to a single space, which the branch-security step below may replace.
                if (!string.IsNullOrEmpty(tcBranchid.Trim())) {
                    this.gcBranchid = tcBranchid;
                    this.gcBranchcode = tcBranchid.Substring(1);
                }
                else {
                    this.gcBranchid = " ";
                    this.gcBranchcode = " ";
                }
                // gcGlobalonMarket is reset to "N" here so it has a known value even when the
                // profile query finds no row.
                this.gnCloudcomputing = tnCloudcomputing;
                this.gcGlobalonMarket = "N";
                this.glOleclass = tlOleclass;
                // Guards against a session that reports Broken right after Open. The caller
                // receives the "$|-14|" code.
                if (this.gcConn.State == ConnectionState.Broken) {
                    this.gcErrormessage = "01~$|-14|Connection to ORACLE Database could not be Established";
                    return "$|-14|Connection to ORACLE Database could not be Established";
                }
                // The fixed key -1 is concatenated into the SQL text, not bound. The first
                // matching row's cOperationname is taken as the login IP address.
                int lnOpercode = -1;
                DataTable dtIpaddress = new DataTable();
                DataTable dtSystemdate = new DataTable();
                DataTable dtProfile = new DataTable();
                DataTable dtBranchsecurity = new DataTable();
                // dtSubcodes is reused for every code list below, so it is cleared between uses to
                // keep one query's rows out of the next array.
                DataTable dtSubcodes = new DataTable();
                lcQuery = "Select tbltempoperationstatistics.cOperationname as cIpaddress From " + "       tbltempoperationstatistics tbltempoperationstatistics " + "Where tbltempoperationstatistics.nOpercode= " + lnOpercode;
                // moDataadapter is a shared field that each query replaces; FillLoginQuery assigns
                // the same field.
                this.moDataadapter = new OracleDataAdapter(lcQuery, this.gcConn);
                this.moDataadapter.Fill(dtIpaddress);
                // Without this row the login is treated as not correctly prepared. Each check
                // failure from here on closes the open session before returning null.
                if (dtIpaddress.Rows.Count == 0) {
                    this.gcErrormessage = "01~Login Procedures not Correctly Applied.";
                    if (this.gcConn.State == ConnectionState.Open)
                        this.gcConn.Close();
                    return null;
                }
                // The address is appended to gcUserid in every WriteToSqlLog and WriteToErrorLog
                // call in this method.
                this.gcLoginipaddress = dtIpaddress.Rows[0]["cIpaddress"].ToString();
                // Reads the server's current date as dd/mm/yyyy text into dtSystemdate.
                lcQuery = "Select to_char(Sysdate,'dd/mm/yyyy') as dSystemdate From Dual";
                this.moDataadapter = new OracleDataAdapter(lcQuery, this.gcConn);
                this.moDataadapter.Fill(dtSystemdate);
                DataTable dtOutputdir = new DataTable();
                // Reads the utl_file_dir initialization parameter from the SYS.V_$PARAMETER view.
                // If the session user cannot query that view, Fill throws and the general catch
                // returns null.
                lcQuery = "Select Sys.v_$parameter.value as cOutputdir from Sys.V_$parameter " + "Where name='utl_file_dir' ";
                this.moDataadapter = new OracleDataAdapter(lcQuery, this.gcConn);
                this.moDataadapter.Fill(dtOutputdir);
                // If the view returns no row, Rows[0] throws into the general catch. A row whose
                // value is DBNull or empty converts to "" and is refused here with its own
                // message.
                if (string.IsNullOrEmpty(Convert.ToString(dtOutputdir.Rows[0]["cOutputdir"]))) {
                    this.gcErrormessage = "01~Output Directory cannot be null or Empty. Check utl_file_dir Parameter";
                    if (this.gcConn.State == ConnectionState.Open)
                        this.gcConn.Close();
                    return null;
                }
                // The directory text is kept exactly as the database reports it.
                this.gcOracledmpdir = Convert.ToString(dtOutputdir.Rows[0]["cOutputdir"]);
                // Per-firm, per-operator profile settings. FillLoginQuery binds both values
                // through the :cFirmnumber and :cOperator placeholders.
                lcQuery = "Select tblUsprofile.cReportorder as cReportorder, " + "      tblUsprofile.cIgnoredecimal as cIgnoredecimal, " + "      tblUsprofile.cPrtrunbal as cRunningbalance, " + "      tblUsprofile.cGlobalosonly as cGlobalosonly, " + "      tblUsprofile.cGlobalonmarket as cGlobalonmarket, " + "      tblUsprofile.cFinancialstatement as cFinancialstatement " + "From tblUsprofile tblUsprofile " + "     Where tblUsprofile.cFirmnumber=:cFirmnumber and " + "           tblUsprofile.cOperator=:cOperator ";
                this.FillLoginQuery(lcQuery, dtProfile, tcSqluser);
                // The profile is optional and only its first row is read. With no row,
                // gcGlobalonMarket keeps the "N" default set above, and the other five fields keep
                // whatever values they already held on this instance.
                if (dtProfile.Rows.Count > 0) {
                    // Only cReportorder is trimmed; the other five columns keep any trailing
                    // spaces the database returns.
                    this.gcReportorder = dtProfile.Rows[0]["cReportorder"].ToString().Trim();
                    this.gcIgnoredecimal = dtProfile.Rows[0]["cIgnoredecimal"].ToString();
                    this.gcRunningbalance = dtProfile.Rows[0]["cRunningbalance"].ToString();
                    this.gcGlobalonMarket = dtProfile.Rows[0]["cGlobalonmarket"].ToString();
                    this.gcGlobalosonly = dtProfile.Rows[0]["cGlobalosonly"].ToString();
                    this.gcFinancialsorting = dtProfile.Rows[0]["cFinancialstatement"].ToString();
                }
                // Captured here and written to tblIebranch.nProcessid at the end, so the stored
                // value names the process that completed this login.
                int currentProcessId = Process.GetCurrentProcess().Id;
                // Branch security and the code-filter arrays are loaded only for Ole-class logins.
                // Other logins go straight to the process-id update.
                if (tlOleclass) {
                    // Reads this firm and operator's tblIebranch row: the branch code, the nSubho
                    // flag and eight role flags (nFamily, nSubFamily, nDealer, nCurDealer,
                    // nCrossdealer, nTeamleader, nIntroducer, nRelationshipcode). Only the first
                    // row returned is used.
                    lcQuery = "Select tblIebranch.cBranchcode as cBranchcode, " + "      tblIebranch.cIpaddress as cIpaddress, " + "      tblIebranch.cIpcheck as cIpcheck, " + "      tblIebranch.cFileextension as cFileextension, " + "      tblIebranch.nSubho as nSubho, " + "      tblIebranch.nFamily as nFamily, " + "      tblIebranch.nSubFamily as nSubfamily, " + "      tblIebranch.nDealer as nDealer, " + "      tblIebranch.nCurDealer as nCurDealer, " + "      tblIebranch.nCrossdealer as nCrossdealer, " + "      tblIebranch.nTeamleader as nTeamleader, " + "      tblIebranch.nIntroducer as nIntroducer, " + "      tblIebranch.nRelationshipcode as nRelationshipcode " + "from tblIebranch tblIebranch " + "     Where tblIebranch.cFirmnumber=:cFirmnumber " + "        and tblIebranch.cOperator=:cOperator ";
                    this.FillLoginQuery(lcQuery, dtBranchsecurity, tcSqluser);
                    // An Ole-class user without a branch-security row cannot log in; the session
                    // is closed and null is returned.
                    if (dtBranchsecurity.Rows.Count == 0) {
                        this.gcErrormessage = "01~No Record exist for user in the Branch Security Setting";
                        if (this.gcConn.State == ConnectionState.Open)
                            this.gcConn.Close();
                        return null;
                    }
                    if (dtBranchsecurity.Rows.Count != 0) {
                        // The table's branch code is used only when the caller passed a blank
                        // branch id. The id is then rebuilt as "T" plus the code, so "0101" gives
                        // gcBranchid "T0101" and gcBranchcode "0101", matching the one-character
                        // strip applied to a passed id.
                        if (dtBranchsecurity.Rows[0]["cBranchcode"].ToString() != string.Empty && tcBranchid.Trim() == string.Empty) {
                            this.gcBranchid = "T" + dtBranchsecurity.Rows[0]["cBranchcode"].ToString();
                            this.gcBranchcode = dtBranchsecurity.Rows[0]["cBranchcode"].ToString();
                        }
                        // Convert.ToInt16 throws on DBNull, so a null flag in this row ends the
                        // login through the general catch. Every flag test below uses the same
                        // conversion.
                        this.gnSubho = Convert.ToInt16(dtBranchsecurity.Rows[0]["nSubho"]);
                        // Any role flag equal to 1 requires nSubho to be 1. For example, nSubho 0
                        // with nDealer 1 is refused, while nSubho 0 with all eight flags at 0
                        // passes and reaches the non-Sub-H.O. branch at the end.
                        if (this.gnSubho == 0 && (Convert.ToInt16(dtBranchsecurity.Rows[0]["nFamily"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nSubfamily"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nDealer"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nTeamleader"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nIntroducer"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nRelationshipcode"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nCurDealer"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nCrossDealer"]) == 1)) {
                            this.gcErrormessage = "01~Sub-H.O. Login has to be Yes for Family/Sub-Family/Dealer/Currency Dealer/CrossDealer Login";
                            if (this.gcConn.State == ConnectionState.Open)
                                this.gcConn.Close();
                            return null;
                        }
                        // Only nSubho 1 builds filter arrays; any other value goes to the final
                        // else, which assigns none of them.
                        if (this.gnSubho == 1) {
                            // When any role flag is set, the login is marked individual
                            // (gnIndividuallogin = 1) and the account codes allowed for login
                            // (cAllowldlogin = 'Y') are loaded first. The same tblSubcodes rows
                            // drive every role query in the chain that follows.
                            if (Convert.ToInt16(dtBranchsecurity.Rows[0]["nFamily"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nSubfamily"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nDealer"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nTeamleader"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nIntroducer"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nRelationshipcode"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nCurDealer"]) == 1 || Convert.ToInt16(dtBranchsecurity.Rows[0]["nCrossdealer"]) == 1) {
                                this.gnIndividuallogin = 1;
                                lcQuery = "Select tblSubcodes.cAccountcode as cAccountcode " + "      From tblSubcodes tblSubcodes " + "Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "      tblSubcodes.cOperator=:cOperator " + "      and tblSubcodes.cAllowldlogin='Y' ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                // With no allowed account code no role can be resolved, so the
                                // login fails before the role chain runs.
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Branch Level Settings do not exist for Sub-H.O.";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                // Each filter array has one more slot than the row count, and its
                                // last slot gets a single space. The loop leaves the shared
                                // counter lnSubhoctr equal to the row count, which is that last
                                // index. For example, 3 rows give a 4-slot array with codes at 0
                                // to 2 and " " at 3.
                                this.gaSubbranchcode = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchcode[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cAccountcode"].ToString();
                                this.gaSubbranchcode[this.lnSubhoctr] = " ";
                                // OracleDataAdapter.Fill appends to rows already in the table, so
                                // the table is cleared before reuse. The columns remain, and the
                                // next Fill adds its own column beside them.
                                dtSubcodes.Clear();
                            }
                            // The roles form an else-if chain tested in this order: family,
                            // introducer, relationship, team leader, dealer, currency dealer,
                            // cross dealer, sub-family. Only the first flag equal to 1 selects the
                            // queries; for example, nFamily 1 with nDealer 1 yields family filters
                            // only. Each role copies its flag (1) into its own filter field.
                            if (Convert.ToInt16(dtBranchsecurity.Rows[0]["nFamily"]) == 1) {
                                this.gnFamilyfilter = Convert.ToInt16(dtBranchsecurity.Rows[0]["nFamily"]);
                                // Family role: distinct branch codes from Ldfibs rows for this
                                // firm and financial year whose Family is one of the allowed
                                // account codes.
                                lcQuery = "Select Distinct Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "           and Ldfibs.Family in " + "(Select tblSubcodes.cAccountcode as cAccountcode " + "        From tblSubcodes tblSubcodes " + "Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "      tblSubcodes.cOperator=:cOperator " + "and tblSubcodes.cAllowldlogin='Y') ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                // An empty branch list ends the login, and the client list below
                                // has the same rule.
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Branch Level Settings for Family Login do not exist for Sub-H.O.";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                // gaSubbranchho holds the branches this login may see, followed by
                                // the " " slot.
                                this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchho[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cBranchcode"].ToString();
                                this.gaSubbranchho[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // Clients are the distinct Ldfibs.Oowncode values under the same
                                // Family filter; they go into gaSubbranchclient.
                                lcQuery = "Select Distinct Ldfibs.Oowncode as cClientcode " + "      From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "           and Ldfibs.Family in " + "(Select tblSubcodes.cAccountcode From tblSubcodes tblSubcodes " + "        Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "              tblSubcodes.cOperator=:cOperator " + "        and tblSubcodes.cAllowldlogin='Y') ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Client Level Settings do not exist for Sub-H.O.";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchclient = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchclient[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cClientcode"].ToString();
                                this.gaSubbranchclient[this.lnSubhoctr] = " ";
                                // gnClientfilter is set to 1 only after a client list is built.
                                // Every role path sets it, but the plain Sub-H.O. path below does
                                // not.
                                this.gnClientfilter = 1;
                                dtSubcodes.Clear();
                                // Region codes are the distinct Branch.cRocode values for the
                                // branches found above. The query re-derives them with the full
                                // nested subquery instead of reading gaSubbranchho.
                                lcQuery = "Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch " + "         Where Branch.firmnumber=:cFirmnumber and " + "               Branch.Branchcode in " + "(Select Distinct Ldfibs.Brcode as cBranchcode " + "     From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "          and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "          and Ldfibs.Family in " + "    (Select tblSubcodes.cAccountcode as cAccountcode " + "            From tblSubcodes tblSubcodes " + "     Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "           tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin='Y')) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                // An empty region or zone result is accepted, unlike branches and
                                // clients, and leaves an array holding only " ".
                                this.gaRegionfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaRegionfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cRocode"].ToString();
                                this.gaRegionfilter[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // Zone codes are the distinct tblRegionmaster.cZocode values for
                                // those regions, one level deeper in the same nesting.
                                lcQuery = "Select Distinct tblRegionmaster.cZocode as cZocode " + "      From tblRegionmaster tblRegionmaster " + "Where tblRegionmaster.cFirmnumber=:cFirmnumber " + "      and tblRegionmaster.cRocode in " + "(Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch Where Branch.firmnumber=:cFirmnumber and " + "           Branch.Branchcode in " + "(Select Distinct Ldfibs.Brcode as cBranchcode " + "     From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "          and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "          and Ldfibs.Family in " + "    (Select tblSubcodes.cAccountcode as cAccountcode " + "            From tblSubcodes tblSubcodes " + "     Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "           tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin='Y')))";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaZonalfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaZonalfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cZocode"].ToString();
                                this.gaZonalfilter[this.lnSubhoctr] = " ";
                            }
                            else if (Convert.ToInt16(dtBranchsecurity.Rows[0]["nIntroducer"]) == 1) {
                                // Introducer role: the same cascade of branches, clients, regions
                                // and zones, but it matches Ldfibs.cIntroducercode against the
                                // allowed account codes instead of Family.
                                this.gnIntroducerfilter = Convert.ToInt16(dtBranchsecurity.Rows[0]["nIntroducer"]);
                                lcQuery = "Select Distinct Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "           and Ldfibs.cIntroducercode in " + "(Select tblSubcodes.cAccountcode as cAccountcode " + "        From tblSubcodes tblSubcodes " + "Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "      tblSubcodes.cOperator=:cOperator " + "and tblSubcodes.cAllowldlogin='Y') ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                // The branch and client lists must be non-empty here too. Their
                                // messages name the introducer login, which shows which step
                                // failed.
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Branch Level Settings do not exist for Sub-H.O. for Introducer Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchho[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cBranchcode"].ToString();
                                this.gaSubbranchho[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // Clients for the introducer login: distinct owner codes of Ldfibs
                                // rows under the same introducer filter.
                                lcQuery = "Select Distinct Ldfibs.Oowncode as cClientcode " + "      From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "           and Ldfibs.cIntroducercode in " + "(Select tblSubcodes.cAccountcode From tblSubcodes tblSubcodes " + "        Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "              tblSubcodes.cOperator=:cOperator " + "        and tblSubcodes.cAllowldlogin='Y') ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Client Level Settings do not exist for Sub-H.O. for Introducer Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchclient = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchclient[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cClientcode"].ToString();
                                this.gaSubbranchclient[this.lnSubhoctr] = " ";
                                this.gnClientfilter = 1;
                                dtSubcodes.Clear();
                                // Regions and zones for introducers use the same nested form,
                                // keyed on cIntroducercode.
                                lcQuery = "Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch " + "         Where Branch.firmnumber=:cFirmnumber and " + "               Branch.Branchcode in " + "(Select Distinct Ldfibs.Brcode as cBranchcode " + "     From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "          and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "          and Ldfibs.cIntroducercode in " + "    (Select tblSubcodes.cAccountcode as cAccountcode " + "            From tblSubcodes tblSubcodes " + "     Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "           tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin='Y')) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaRegionfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaRegionfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cRocode"].ToString();
                                this.gaRegionfilter[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                lcQuery = "Select Distinct tblRegionmaster.cZocode as cZocode " + "      From tblRegionmaster tblRegionmaster " + "Where tblRegionmaster.cFirmnumber=:cFirmnumber " + "      and tblRegionmaster.cRocode in " + "(Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch Where Branch.firmnumber=:cFirmnumber and " + "           Branch.Branchcode in " + "(Select Distinct Ldfibs.Brcode as cBranchcode " + "     From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "          and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "          and Ldfibs.cIntroducercode in " + "    (Select tblSubcodes.cAccountcode as cAccountcode " + "            From tblSubcodes tblSubcodes " + "     Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "           tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin='Y'))) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaZonalfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaZonalfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cZocode"].ToString();
                                this.gaZonalfilter[this.lnSubhoctr] = " ";
                            }
                            else if (Convert.ToInt16(dtBranchsecurity.Rows[0]["nRelationshipcode"]) == 1) {
                                // Relationship role: the cascade keyed on
                                // Ldfibs.cRelationshipcode, with its own failure messages.
                                this.gnRelationshipfilter = Convert.ToInt16(dtBranchsecurity.Rows[0]["nRelationshipcode"]);
                                lcQuery = "Select Distinct Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "           and Ldfibs.cRelationshipcode in " + "(Select tblSubcodes.cAccountcode as cAccountcode " + "        From tblSubcodes tblSubcodes " + "Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "      tblSubcodes.cOperator=:cOperator " + "and tblSubcodes.cAllowldlogin='Y') ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Branch Level Settings do not exist for Sub-H.O. for Relationship Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchho[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cBranchcode"].ToString();
                                this.gaSubbranchho[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // Clients for the relationship login; an empty result ends the
                                // login.
                                lcQuery = "Select Distinct Ldfibs.Oowncode as cClientcode " + "      From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "           and Ldfibs.cRelationshipcode in " + "(Select tblSubcodes.cAccountcode From tblSubcodes tblSubcodes " + "        Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "              tblSubcodes.cOperator=:cOperator " + "        and tblSubcodes.cAllowldlogin='Y') ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Client Level Settings do not exist for Sub-H.O. for Relationship Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchclient = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchclient[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cClientcode"].ToString();
                                this.gaSubbranchclient[this.lnSubhoctr] = " ";
                                this.gnClientfilter = 1;
                                dtSubcodes.Clear();
                                // Regions and zones for the relationship login are derived from
                                // the same cRelationshipcode branch set.
                                lcQuery = "Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch " + "         Where Branch.firmnumber=:cFirmnumber and " + "               Branch.Branchcode in " + "(Select Distinct Ldfibs.Brcode as cBranchcode " + "     From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "          and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "          and Ldfibs.cRelationshipcode in " + "    (Select tblSubcodes.cAccountcode as cAccountcode " + "            From tblSubcodes tblSubcodes " + "     Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "           tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin='Y')) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaRegionfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaRegionfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cRocode"].ToString();
                                this.gaRegionfilter[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                lcQuery = "Select Distinct tblRegionmaster.cZocode as cZocode " + "      From tblRegionmaster tblRegionmaster " + "Where tblRegionmaster.cFirmnumber=:cFirmnumber " + "      and tblRegionmaster.cRocode in " + "(Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch Where Branch.firmnumber=:cFirmnumber and " + "           Branch.Branchcode in " + "(Select Distinct Ldfibs.Brcode as cBranchcode " + "     From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "          and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "          and Ldfibs.cRelationshipcode in " + "    (Select tblSubcodes.cAccountcode as cAccountcode " + "            From tblSubcodes tblSubcodes " + "     Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "           tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin='Y'))) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaZonalfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaZonalfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cZocode"].ToString();
                                this.gaZonalfilter[this.lnSubhoctr] = " ";
                            }
                            else if (Convert.ToInt16(dtBranchsecurity.Rows[0]["nTeamleader"]) == 1) {
                                // Team-leader role: the cascade keyed on Ldfibs.cTeamleader.
                                this.gnTeamleaderfilter = Convert.ToInt16(dtBranchsecurity.Rows[0]["nTeamleader"]);
                                lcQuery = "Select Distinct Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "           and Ldfibs.cTeamleader in " + "(Select tblSubcodes.cAccountcode as cAccountcode " + "        From tblSubcodes tblSubcodes " + "Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "      tblSubcodes.cOperator=:cOperator " + "and tblSubcodes.cAllowldlogin='Y') ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Branch Level Settings do not exist for Sub-H.O. for TeamLeader Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchho[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cBranchcode"].ToString();
                                this.gaSubbranchho[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // Clients for the team-leader login; an empty result ends the
                                // login.
                                lcQuery = "Select Distinct Ldfibs.Oowncode as cClientcode " + "      From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "           and Ldfibs.cTeamleader in " + "(Select tblSubcodes.cAccountcode From tblSubcodes tblSubcodes " + "        Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "              tblSubcodes.cOperator=:cOperator " + "        and tblSubcodes.cAllowldlogin='Y') ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Client Level Settings do not exist for Sub-H.O. for Team Leader Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchclient = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchclient[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cClientcode"].ToString();
                                this.gaSubbranchclient[this.lnSubhoctr] = " ";
                                this.gnClientfilter = 1;
                                dtSubcodes.Clear();
                                // Regions and zones for the team-leader login come from the
                                // cTeamleader branch set.
                                lcQuery = "Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch " + "         Where Branch.firmnumber=:cFirmnumber and " + "               Branch.Branchcode in " + "(Select Distinct Ldfibs.Brcode as cBranchcode " + "     From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "          and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "          and Ldfibs.cTeamleader in " + "    (Select tblSubcodes.cAccountcode as cAccountcode " + "            From tblSubcodes tblSubcodes " + "     Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "           tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin='Y')) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaRegionfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaRegionfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cRocode"].ToString();
                                this.gaRegionfilter[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                lcQuery = "Select Distinct tblRegionmaster.cZocode as cZocode " + "      From tblRegionmaster tblRegionmaster " + "Where tblRegionmaster.cFirmnumber=:cFirmnumber " + "      and tblRegionmaster.cRocode in " + "(Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch Where Branch.firmnumber=:cFirmnumber and " + "           Branch.Branchcode in " + "(Select Distinct Ldfibs.Brcode as cBranchcode " + "     From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "          and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "          and Ldfibs.cTeamleader in " + "    (Select tblSubcodes.cAccountcode as cAccountcode " + "            From tblSubcodes tblSubcodes " + "     Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "           tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin='Y'))) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaZonalfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaZonalfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cZocode"].ToString();
                                this.gaZonalfilter[this.lnSubhoctr] = " ";
                            }
                            else if (Convert.ToInt16(dtBranchsecurity.Rows[0]["nDealer"]) == 1) {
                                // Dealer role: matches Ldfibs.Dealercode through an inner join to
                                // tblSubcodes on firm and account code instead of an IN subquery.
                                // Distinct removes the repeated codes the join yields when several
                                // rows match.
                                this.gnDealerfilter = Convert.ToInt16(dtBranchsecurity.Rows[0]["nDealer"]);
                                lcQuery = "Select Distinct " + "      Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.Dealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " ";
                                // Each dealer, currency-dealer and cross-dealer query is passed to
                                // WriteToSqlLog before it runs. The call includes the current
                                // gcErrormessage and the user id joined to the login IP.
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                // Two specific firm numbers are exempt from the empty-branch
                                // failure; for any other firm, no branch rows ends the login.
                                if (dtSubcodes.Rows.Count == 0 && this.gcFirmnumber != "FOR-000001" && this.gcFirmnumber != "FCL-000002") {
                                    this.gcErrormessage = "01~Branch Level Settings do not exist for Sub-H.O. for Dealer Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                // For an exempt firm with no rows, the array has Count + 2 = 2
                                // slots holding "XXXX" and a four-space entry instead of the usual
                                // single " " slot.
                                if (dtSubcodes.Rows.Count == 0 && (this.gcFirmnumber == "FOR-000001" || this.gcFirmnumber == "FCL-000002")) {
                                    this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 2];
                                    this.gaSubbranchho[0] = "XXXX";
                                    this.gaSubbranchho[1] = "    ";
                                }
                                else {
                                    // Otherwise the array is built in the usual way, including for
                                    // exempt firms that did get rows.
                                    this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 1];
                                    for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                        this.gaSubbranchho[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cBranchcode"].ToString();
                                    this.gaSubbranchho[this.lnSubhoctr] = " ";
                                }
                                dtSubcodes.Clear();
                                lcQuery = "Select Distinct " + "      Ldfibs.Oowncode as cClientcode " + "    From Ldfibs Ldfibs " + "         Inner Join tblSubcodes " + "            On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "           and tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin = 'Y' " + "           and Ldfibs.Dealercode=tblSubcodes.cAccountcode " + "         Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " ";
                                // Clients for the dealer login use the same join on Dealercode.
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                // The exemption also covers an empty client list. In that case
                                // gaSubbranchclient holds only " ", yet gnClientfilter is still
                                // set to 1.
                                if (dtSubcodes.Rows.Count == 0 && this.gcFirmnumber != "FOR-000001" && this.gcFirmnumber != "FCL-000002") {
                                    this.gcErrormessage = "01~Client Level Settings do not exist for Sub-H.O. for Dealer Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchclient = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchclient[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cClientcode"].ToString();
                                this.gaSubbranchclient[this.lnSubhoctr] = " ";
                                this.gnClientfilter = 1;
                                dtSubcodes.Clear();
                                // The dealer region query names the dealer branch set as
                                // tbltmpBranch in a WITH clause and joins Branch to it instead of
                                // nesting IN subqueries.
                                lcQuery = "With tbltmpBranch as " + "     (Select Distinct " + "             Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.Dealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "     ) " + "Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch " + "           Inner Join tbltmpBranch tbltmpBranch " + "              On tbltmpBranch.cBranchcode=Branch.Branchcode " + "         Where Branch.firmnumber=:cFirmnumber ";
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaRegionfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaRegionfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cRocode"].ToString();
                                this.gaRegionfilter[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // The dealer zone query chains a second CTE, tbltmpRocode, from
                                // those regions and joins tblRegionmaster to it.
                                lcQuery = "With tbltmpBranch as " + "     (Select Distinct " + "             Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.Dealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "     ), " + "  tbltmpRocode as" + "     (Select Distinct Branch.cRocode as cRocode " + "            From Branch Branch " + "                 Inner Join tbltmpBranch tbltmpBranch " + "                    On tbltmpBranch.cBranchcode=Branch.Branchcode " + "         Where Branch.firmnumber=:cFirmnumber " + "     ) " + "Select Distinct " + "      tblRegionmaster.cZocode as cZocode " + "   From tblRegionmaster tblRegionmaster " + "        Inner Join tbltmpRocode tbltmpRocode " + "           On tblRegionmaster.cRocode = tbltmpRocode.cRocode " + "Where tblRegionmaster.cFirmnumber=:cFirmnumber ";
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaZonalfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaZonalfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cZocode"].ToString();
                                this.gaZonalfilter[this.lnSubhoctr] = " ";
                            }
                            else if (Convert.ToInt16(dtBranchsecurity.Rows[0]["nCurDealer"]) == 1) {
                                // Currency-dealer role: identical to the dealer path, including
                                // the two exempt firms, but it matches Ldfibs.cCurDealercode. Its
                                // failure messages reuse the dealer wording.
                                this.gnCurDealerfilter = Convert.ToInt16(dtBranchsecurity.Rows[0]["nCurDealer"]);
                                lcQuery = "Select Distinct " + "      Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.cCurDealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " ";
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                // As for dealers, only the two named firms get past an empty
                                // branch result.
                                if (dtSubcodes.Rows.Count == 0 && this.gcFirmnumber != "FOR-000001" && this.gcFirmnumber != "FCL-000002") {
                                    this.gcErrormessage = "01~Branch Level Settings do not exist for Sub-H.O. for Dealer Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                // Exempt firm with no rows: a two-slot array of "XXXX" and four
                                // spaces, as in the dealer path.
                                if (dtSubcodes.Rows.Count == 0 && (this.gcFirmnumber == "FOR-000001" || this.gcFirmnumber == "FCL-000002")) {
                                    this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 2];
                                    this.gaSubbranchho[0] = "XXXX";
                                    this.gaSubbranchho[1] = "    ";
                                }
                                else {
                                    this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 1];
                                    for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                        this.gaSubbranchho[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cBranchcode"].ToString();
                                    this.gaSubbranchho[this.lnSubhoctr] = " ";
                                }
                                dtSubcodes.Clear();
                                // Clients for the currency-dealer login, joined on cCurDealercode.
                                lcQuery = "Select Distinct " + "      Ldfibs.Oowncode as cClientcode " + "    From Ldfibs Ldfibs " + "         Inner Join tblSubcodes " + "            On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "           and tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin = 'Y' " + "           and Ldfibs.cCurDealercode=tblSubcodes.cAccountcode " + "         Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " ";
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                // An empty client list fails except for the two exempt firms,
                                // which get a " "-only array.
                                if (dtSubcodes.Rows.Count == 0 && this.gcFirmnumber != "FOR-000001" && this.gcFirmnumber != "FCL-000002") {
                                    this.gcErrormessage = "01~Client Level Settings do not exist for Sub-H.O. for Dealer Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchclient = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchclient[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cClientcode"].ToString();
                                this.gaSubbranchclient[this.lnSubhoctr] = " ";
                                this.gnClientfilter = 1;
                                dtSubcodes.Clear();
                                // The currency-dealer region query uses the CTE form on
                                // cCurDealercode.
                                lcQuery = "With tbltmpBranch as " + "     (Select Distinct " + "             Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.cCurDealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "     ) " + "Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch " + "           Inner Join tbltmpBranch tbltmpBranch " + "              On tbltmpBranch.cBranchcode=Branch.Branchcode " + "         Where Branch.firmnumber=:cFirmnumber ";
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaRegionfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaRegionfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cRocode"].ToString();
                                this.gaRegionfilter[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // The currency-dealer zone query chains branch, region and zone
                                // CTEs keyed on cCurDealercode.
                                lcQuery = "With tbltmpBranch as " + "     (Select Distinct " + "             Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.cCurDealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "     ), " + "  tbltmpRocode as" + "     (Select Distinct Branch.cRocode as cRocode " + "            From Branch Branch " + "                 Inner Join tbltmpBranch tbltmpBranch " + "                    On tbltmpBranch.cBranchcode=Branch.Branchcode " + "         Where Branch.firmnumber=:cFirmnumber " + "     ) " + "Select Distinct " + "      tblRegionmaster.cZocode as cZocode " + "   From tblRegionmaster tblRegionmaster " + "        Inner Join tbltmpRocode tbltmpRocode " + "           On tblRegionmaster.cRocode = tbltmpRocode.cRocode " + "Where tblRegionmaster.cFirmnumber=:cFirmnumber ";
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaZonalfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaZonalfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cZocode"].ToString();
                                this.gaZonalfilter[this.lnSubhoctr] = " ";
                            }
                            else if (Convert.ToInt16(dtBranchsecurity.Rows[0]["nCrossDealer"]) == 1) {
                                // Cross-dealer role: the login sees rows where either
                                // cCurDealercode or Dealercode is an allowed account code. Each
                                // list is the Union of both matches, and Union drops duplicates,
                                // so branches {B1,B2} by currency dealer and {B2,B3} by dealer
                                // give B1, B2, B3.
                                this.gnCrossdealerfilter = Convert.ToInt16(dtBranchsecurity.Rows[0]["nCrossdealer"]);
                                lcQuery = "Select Distinct " + "      Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.cCurDealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + " Union " + "Select Distinct " + "      Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.Dealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " ";
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                // No firm exemption applies here; an empty branch or client union
                                // always ends the login.
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Branch Level Settings do not exist for Sub-H.O. for Dealer Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchho[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cBranchcode"].ToString();
                                this.gaSubbranchho[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // Clients are the union of owner codes matched through
                                // cCurDealercode and through Dealercode.
                                lcQuery = "Select Distinct " + "      Ldfibs.Oowncode as cClientcode " + "    From Ldfibs Ldfibs " + "         Inner Join tblSubcodes " + "            On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "           and tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin = 'Y' " + "           and Ldfibs.cCurDealercode=tblSubcodes.cAccountcode " + "         Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + " Union " + "Select Distinct " + "      Ldfibs.Oowncode as cClientcode " + "    From Ldfibs Ldfibs " + "         Inner Join tblSubcodes " + "            On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "           and tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin = 'Y' " + "           and Ldfibs.Dealercode=tblSubcodes.cAccountcode " + "         Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " ";
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Client Level Settings do not exist for Sub-H.O. for Dealer Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchclient = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchclient[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cClientcode"].ToString();
                                this.gaSubbranchclient[this.lnSubhoctr] = " ";
                                this.gnClientfilter = 1;
                                dtSubcodes.Clear();
                                // Regions: two CTEs hold the currency-dealer and dealer branch
                                // sets. Each set is joined to Branch, and the two region sets are
                                // unioned.
                                lcQuery = "With tbltmpBranch as " + "     (Select Distinct " + "             Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.cCurDealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "     ), " + "     tbltmpNorBranch as " + "     (Select Distinct " + "             Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.Dealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "     ) " + "Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch " + "           Inner Join tbltmpBranch tbltmpBranch " + "              On tbltmpBranch.cBranchcode=Branch.Branchcode " + "         Where Branch.firmnumber=:cFirmnumber " + " Union " + "Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch " + "           Inner Join tbltmpNorBranch tbltmpNorBranch " + "              On tbltmpNorBranch.cBranchcode=Branch.Branchcode " + "         Where Branch.firmnumber=:cFirmnumber ";
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaRegionfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaRegionfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cRocode"].ToString();
                                this.gaRegionfilter[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // Zones: four CTEs carry each side's branches to regions, and the
                                // zone sets from both region lists are unioned.
                                lcQuery = "With tbltmpBranch as " + "     (Select Distinct " + "             Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.cCurDealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "     ), " + "  tbltmpRocode as" + "     (Select Distinct Branch.cRocode as cRocode " + "            From Branch Branch " + "                 Inner Join tbltmpBranch tbltmpBranch " + "                    On tbltmpBranch.cBranchcode=Branch.Branchcode " + "         Where Branch.firmnumber=:cFirmnumber " + "     ), " + "  tbltmpNorBranch as " + "     (Select Distinct " + "             Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs " + "           Inner Join tblSubcodes " + "              On Ldfibs.Firmnumber=tblSubcodes.cFirmnumber " + "             and tblSubcodes.cOperator=:cOperator " + "             and tblSubcodes.cAllowldlogin = 'Y' " + "             and Ldfibs.Dealercode=tblSubcodes.cAccountcode " + "           Where Ldfibs.Firmnumber=:cFirmnumber " + "             and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "     ), " + "  tbltmpNorRocode as" + "     (Select Distinct Branch.cRocode as cRocode " + "            From Branch Branch " + "                 Inner Join tbltmpNorBranch tbltmpNorBranch " + "                    On tbltmpNorBranch.cBranchcode=Branch.Branchcode " + "         Where Branch.firmnumber=:cFirmnumber " + "     ) " + "Select Distinct " + "      tblRegionmaster.cZocode as cZocode " + "   From tblRegionmaster tblRegionmaster " + "        Inner Join tbltmpRocode tbltmpRocode " + "           On tblRegionmaster.cRocode = tbltmpRocode.cRocode " + "Where tblRegionmaster.cFirmnumber=:cFirmnumber " + " Union " + "Select Distinct " + "      tblRegionmaster.cZocode as cZocode " + "   From tblRegionmaster tblRegionmaster " + "        Inner Join tbltmpNorRocode tbltmpNorRocode " + "           On tblRegionmaster.cRocode = tbltmpNorRocode.cRocode " + "Where tblRegionmaster.cFirmnumber=:cFirmnumber ";
                                this.WriteToSqlLog(nameof(Initconnection), lcQuery, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaZonalfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaZonalfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cZocode"].ToString();
                                this.gaZonalfilter[this.lnSubhoctr] = " ";
                            }
                            else if (Convert.ToInt16(dtBranchsecurity.Rows[0]["nSubfamily"]) == 1) {
                                // Sub-family role: the nested-subquery cascade keyed on
                                // Ldfibs.SubFamily. It is reached only when no earlier flag in the
                                // chain is 1.
                                this.gnSubFamilyfilter = Convert.ToInt16(dtBranchsecurity.Rows[0]["nSubfamily"]);
                                lcQuery = "Select Distinct Ldfibs.Brcode as cBranchcode " + "      From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "           and Ldfibs.SubFamily in " + "(Select tblSubcodes.cAccountcode as cAccountcode " + "        From tblSubcodes tblSubcodes " + "Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "      tblSubcodes.cOperator=:cOperator " + "and tblSubcodes.cAllowldlogin='Y') ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Branch Level Settings do not exist for Sub-H.O. for Sub-Family Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchho[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cBranchcode"].ToString();
                                this.gaSubbranchho[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // Clients for the sub-family login; an empty result ends the
                                // login.
                                lcQuery = "Select Distinct Ldfibs.Oowncode as cClientcode " + "      From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "           and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "           and Ldfibs.SubFamily in " + "(Select tblSubcodes.cAccountcode From tblSubcodes tblSubcodes " + "        Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "              tblSubcodes.cOperator=:cOperator " + "        and tblSubcodes.cAllowldlogin='Y') ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Client Level Settings do not exist for Sub-H.O. for Sub-Family Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                this.gaSubbranchclient = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchclient[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cClientcode"].ToString();
                                this.gaSubbranchclient[this.lnSubhoctr] = " ";
                                this.gnClientfilter = 1;
                                dtSubcodes.Clear();
                                // Regions and zones for the sub-family login come from the
                                // SubFamily branch set.
                                lcQuery = "Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch " + "         Where Branch.firmnumber=:cFirmnumber and " + "               Branch.Branchcode in " + "(Select Distinct Ldfibs.Brcode as cBranchcode " + "     From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "          and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "          and Ldfibs.SubFamily in " + "    (Select tblSubcodes.cAccountcode as cAccountcode " + "            From tblSubcodes tblSubcodes " + "     Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "           tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin='Y')) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaRegionfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaRegionfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cRocode"].ToString();
                                this.gaRegionfilter[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                lcQuery = "Select Distinct tblRegionmaster.cZocode as cZocode " + "      From tblRegionmaster tblRegionmaster " + "Where tblRegionmaster.cFirmnumber=:cFirmnumber " + "      and tblRegionmaster.cRocode in " + "(Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch Where Branch.firmnumber=:cFirmnumber and " + "           Branch.Branchcode in " + "(Select Distinct Ldfibs.Brcode as cBranchcode " + "     From Ldfibs Ldfibs Where Ldfibs.Firmnumber=:cFirmnumber " + "          and Ldfibs.nFinancialyear = " + this.gnFinancialyear + " " + "          and Ldfibs.SubFamily in " + "    (Select tblSubcodes.cAccountcode as cAccountcode " + "            From tblSubcodes tblSubcodes " + "     Where tblSubcodes.cFirmnumber=:cFirmnumber and " + "           tblSubcodes.cOperator=:cOperator " + "           and tblSubcodes.cAllowldlogin='Y'))) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaZonalfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaZonalfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cZocode"].ToString();
                                this.gaZonalfilter[this.lnSubhoctr] = " ";
                            }
                            else {
                                // Sub-H.O. login with no role flag: branches are tblSubbranch rows
                                // allowed for login (cAllowldLogin = 'Y') unioned with the
                                // operator's tblIebranch codes. No client list is built, so
                                // gnClientfilter and gaSubbranchclient are not assigned on this
                                // path.
                                lcQuery = "Select tblSubbranch.cBranchcode as cBranchcode " + "      From tblSubbranch tblSubbranch " + "Where tblSubbranch.cFirmnumber=:cFirmnumber and " + "      tblSubbranch.cOperator=:cOperator " + "      and tblSubbranch.cAllowldLogin='Y' " + "Union " + "Select tblIebranch.cBranchcode as cBranchcode " + "       From tblIebranch tblIebranch " + "Where tblIebranch.cFirmnumber=:cFirmnumber and " + "      tblIebranch.cOperator=:cOperator ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                // If neither table yields a branch, the login fails.
                                if (dtSubcodes.Rows.Count == 0) {
                                    this.gcErrormessage = "01~Branch Level Settings do not exist for Login";
                                    if (this.gcConn.State == ConnectionState.Open)
                                        this.gcConn.Close();
                                    return null;
                                }
                                // DataTable.Select looks for the current gcBranchcode and appends
                                // it when absent, so the user's own branch is always in
                                // gaSubbranchho. For example, rows {0101, 0202} with gcBranchcode
                                // "0303" give 0101, 0202, 0303, then " ".
                                DataRow[] dataRowArray = dtSubcodes.Select("cBranchcode='" + this.gcBranchcode + "' ");
                                if (dataRowArray.Length == 0) {
                                    DataRow row = dtSubcodes.NewRow();
                                    row["cBranchcode"] = this.gcBranchcode;
                                    dtSubcodes.Rows.Add(row);
                                }
                                this.gaSubbranchho = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaSubbranchho[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cBranchcode"].ToString();
                                this.gaSubbranchho[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                // Regions and zones are re-derived from the same tblSubbranch and
                                // tblIebranch union, so the appended gcBranchcode row counts only
                                // if those tables already held it.
                                lcQuery = "Select Distinct Branch.cRocode as cRocode " + "      From Branch Branch Where " + "Branch.firmnumber=:cFirmnumber and Branch.Branchcode in " + "(Select tblSubbranch.cBranchcode as cBranchcode " + "        From tblSubbranch tblSubbranch " + "Where tblSubbranch.cFirmnumber=:cFirmnumber and " + "      tblSubbranch.cOperator=:cOperator " + "      and tblSubbranch.cAllowldLogin='Y' " + "Union " + "Select tblIebranch.cBranchcode as cBranchcode " + "      From tblIebranch tblIebranch " + "Where tblIebranch.cFirmnumber=:cFirmnumber and " + "      tblIebranch.cOperator=:cOperator) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaRegionfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaRegionfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cRocode"].ToString();
                                this.gaRegionfilter[this.lnSubhoctr] = " ";
                                dtSubcodes.Clear();
                                lcQuery = "Select Distinct tblRegionmaster.cZocode as cZocode " + "      From tblRegionmaster tblRegionmaster " + "          Where tblRegionmaster.cFirmnumber=:cFirmnumber " + "              and tblRegionmaster.cRocode in " + "(Select Distinct Branch.cRocode as cRocode " + "    From Branch Branch Where " + "        Branch.firmnumber=:cFirmnumber and " + "    Branch.Branchcode in " + "(Select tblSubbranch.cBranchcode as cBranchcode " + "    From tblSubbranch tblSubbranch " + "       Where tblSubbranch.cFirmnumber=:cFirmnumber " + "    and tblSubbranch.cOperator=:cOperator " + "    and tblSubbranch.cAllowldLogin='Y' " + "Union " + "Select tblIebranch.cBranchcode as cBranchcode " + "    From tblIebranch tblIebranch " + "Where tblIebranch.cFirmnumber=:cFirmnumber and " + "    tblIebranch.cOperator=:cOperator)) ";
                                this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                                this.gaZonalfilter = new string[dtSubcodes.Rows.Count + 1];
                                for (this.lnSubhoctr = 0; this.lnSubhoctr <= dtSubcodes.Rows.Count - 1; this.lnSubhoctr++)
                                    this.gaZonalfilter[this.lnSubhoctr] = dtSubcodes.Rows[this.lnSubhoctr]["cZocode"].ToString();
                                this.gaZonalfilter[this.lnSubhoctr] = " ";
                            }
                        }
                        else {
                            // Logins that are not Sub-H.O. read their tblIebranch branch codes and
                            // append gcBranchcode to dtSubcodes, but this method assigns no filter
                            // array for them.
                            lcQuery = "Select tblIebranch.cBranchcode as cBranchcode " + "      From tblIebranch tblIebranch " + "Where tblIebranch.cFirmnumber=:cFirmnumber and " + "      tblIebranch.cOperator=:cOperator ";
                            this.FillLoginQuery(lcQuery, dtSubcodes, tcSqluser);
                            DataRow row = dtSubcodes.NewRow();
                            row["cBranchcode"] = this.gcBranchcode;
                            dtSubcodes.Rows.Add(row);
                        }
                    }
                }
                // Every login that reaches this point, Ole-class or not, stamps the current
                // process id on this firm and operator's tblIebranch rows inside an explicit
                // transaction.
                OracleCommand oracleCommand = this.gcConn.CreateCommand();
                oracleCommand.CommandType = CommandType.Text;
                OracleTransaction transaction = this.gcConn.BeginTransaction();
                oracleCommand.Transaction = transaction;
                // The placeholders appear in the text in the order param1, Keyvalue1, Keyvalue2.
                oracleCommand.CommandText = "Update tblIebranch set nProcessid=:param1 Where tblIebranch.cFirmnumber=:Keyvalue1 ";
                oracleCommand.CommandText += "and tblIebranch.cOperator=:Keyvalue2 ";
                // OracleCommand binds by position unless BindByName is set, so these Add calls
                // must follow the placeholder order. Reordering them would put the wrong value in
                // each slot.
                oracleCommand.Parameters.Add("param1", (object)currentProcessId);
                oracleCommand.Parameters.Add("Keyvalue1", (object)this.gcFirmnumber);
                oracleCommand.Parameters.Add("Keyvalue2", (object)tcSqluser);
                // Updating zero rows is not an error, so a non-Ole login with no tblIebranch row
                // still succeeds.
                oracleCommand.ExecuteNonQuery();
                // Commit makes the stored process id visible to other sessions.
                transaction.Commit();
                // Success is signalled by "99~" in both gcErrormessage and the return value, and
                // the session stays open in gcConn for the rest of the library.
                this.gcErrormessage = "99~";
                return this.gcErrormessage;
            }
            catch (OracleException ex) {
                // Oracle errors, including those thrown by Open, become "01~" messages chosen by
                // ex.Number. They are appended with += to whatever gcErrormessage already holds
                // rather than replacing it. Unlisted numbers fall through to the driver's own
                // message text.
                if (ex.Number == 19)
                    this.gcErrormessage += "01~Maximum Number of Session Licenses Exceeded";
                else if (ex.Number == 1005)
                    this.gcErrormessage += "01~Password has not been entered";
                else if (ex.Number == 1014 || ex.ErrorCode == 1090)
                    this.gcErrormessage += "01~Oracle Shutdown is in Progress. Try after Some time";
                else if (ex.Number == 1017)
                    this.gcErrormessage += "01~Invalid Username/Password";
                else if (ex.Number == 1033)
                    this.gcErrormessage += "01~Oracle is being Started. Try after some time";
                else if (ex.Number == 1045)
                    this.gcErrormessage += "01~Session Privileges not Granted";
                else if (ex.Number == 1925)
                    this.gcErrormessage += "01~Total # of roles have Exceeded. Remove some roles from this user";
                else if (ex.Number == 12154)
                    this.gcErrormessage += "01~Sql Net Easy Configuration not setup";
                else if (ex.Number == 12203)
                    this.gcErrormessage += "01~Oracle Database has not been Started on the Server";
                else if (ex.Number == 28000)
                    this.gcErrormessage += "01~Account has Been Locked by ORACLE";
                else if (ex.Number == 28001)
                    this.gcErrormessage += "01~Password has Expired. User Cannot Logon";
                else if (ex.Number == 28002)
                    this.gcErrormessage += "01~The password will expire within days";
                else
                    this.gcErrormessage = this.gcErrormessage + "01~" + ex.Message;
                // Every Oracle failure returns the same "$|-2|" code; the specific reason is only
                // in gcErrormessage.
                return "$|-2|Active Connection not Established. Establish using Initconnection method";
            }
            catch (Exception ex) {
                // index stays 0 when the stack trace carries no ":line" marker, for example when
                // no debug symbols are loaded.
                int index = 0;
                if (Regex.IsMatch(ex.StackTrace, ":line") && Regex.Match(ex.StackTrace, ":line").Index > 0)
                    int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out index);
                this.gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + Convert.ToString(index);
                // This path logs the stack trace, message and query text through WriteToErrorLog.
                // lcQuery holds the most recently built query, which can differ from the failing
                // step when the error came from code between queries.
                this.WriteToErrorLog(nameof(Initconnection), ex.StackTrace, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcQuery);
                // General failures return null, like the check failures above, so callers must
                // read gcErrormessage for the reason.
                return null;
            }
        }

        /// <summary>
        /// Runs one login query on gcConn into toTable, binding the firm number and operator only
        /// when the text uses those placeholders. The adapter replaces the one in moDataadapter,
        /// and gcFirmnumber must already be set.
        /// </summary>
        private void FillLoginQuery(string tcQuery, DataTable toTable, string tcSqluser) {
            this.moDataadapter = new OracleDataAdapter(tcQuery, this.gcConn);
            // Binding by name lets a single parameter serve every occurrence of :cFirmnumber or
            // :cOperator, which the nested and CTE queries repeat several times. Positional
            // binding would need one parameter per occurrence.
            this.moDataadapter.SelectCommand.BindByName = true;
            // Contains is a plain text test; a query that never mentions the placeholder gets no
            // parameter of that name.
            if (tcQuery.Contains(":cFirmnumber"))
                this.moDataadapter.SelectCommand.Parameters.Add("cFirmnumber", OracleDbType.Char).Value = this.gcFirmnumber;
            if (tcQuery.Contains(":cOperator"))
                this.moDataadapter.SelectCommand.Parameters.Add("cOperator", OracleDbType.Char).Value = tcSqluser;
            // Fill appends to toTable's existing rows and adds any new columns, so callers that
            // reuse a table clear it first.
            this.moDataadapter.Fill(toTable);
        }
    }
}
