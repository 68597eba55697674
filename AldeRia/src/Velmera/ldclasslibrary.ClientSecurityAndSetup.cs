/*
 * Reads client access rights and firm setup parameters from an Oracle database over the shared
 * connection gcConn, filling tables through the shared adapter field moDataadapter. Outcomes are
 * reported in gcErrormessage as a code, a tilde and text: "99~" plus a row count on success, "01~"
 * plus a description on failure. Each method first requires gcConn to be open and rejects a 32-bit
 * process on a 64-bit OS, returning null in either case. ClientSecurity also walks a caller's
 * table and deletes or blanks rows whose client code is in the user's access list. The two setup
 * readers match on gcFirmnumber and gcFinancialyear, and on an exception each method logs through
 * WriteToErrorLog, closes the connection and returns null.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;


namespace Velmera
{
    public partial class ldclasslibrary
    {
        #region Start of variables used in class
        /// <summary>
        /// Financial year that both setup readers match against the cFayear column, so it has to be
        /// assigned before either of them is called.
        /// </summary>
        public string gcFinancialyear = string.Empty;
        #endregion End of variables used in class

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// A'B becomes A''B. Null is returned as null, and C# concatenation turns it into an empty
        /// literal ''.
        /// </summary>
        private static string Escapesqlvalue(string tcValue)
        {
            return tcValue == null ? null : tcValue.Replace("'", "''");
        }

        /// <summary>
        /// Loads the current operator's access rows for the current firm, narrowed by tnSeclevel
        /// and tcAdditionalfilter, into a table keyed by client code. It then edits tcCurdbfalias
        /// in place: each row whose tcfieldname value matches a loaded code is deleted when
        /// tnOperationtype is 1 and otherwise blanked. The value returned is the access table, not
        /// the edited caller table. tcAdditionalfilter is joined to the query verbatim, directly
        /// after the level condition, so a non-empty value has to carry its own leading space and
        /// conjunction.
        /// </summary>
        public System.Data.DataTable ClientSecurity(System.Data.DataTable tcCurdbfalias, int tnDatasessionid, int tnOperationtype, string tcCallingprogram, int tnAngleselection, string tcfieldname, bool tlJustdownload, int tnSeclevel, string tcAdditionalfilter)
        {

            string lcQuery = string.Empty;
            string lcSqlString = string.Empty;
            string lcSqlString1 = string.Empty;
            string lcFiltered = string.Empty;
            System.Data.DataTable lcSecuritydata = new System.Data.DataTable();
            try
            {

                // Fails before any work when the shared connection is not open; the connection is
                // left untouched here.
                if (gcConn.State != System.Data.ConnectionState.Open)
                {
                    this.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }

                // A 64-bit OS running a 32-bit process is rejected, and in this case the open
                // connection is closed before returning null.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    this.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (this.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        this.gcConn.Close();
                    }
                    return null;
                }



                // Maps the level to a WHERE fragment on the Y/N right flags plus the flag columns
                // to return. For example, level 5 keeps rows where add or edit is 'Y'. Case 7
                // tests delete or view, and case 8 tests add, delete or edit. Any level outside 1
                // to 8 leaves both strings empty, so only cClientcode is selected and no right is
                // tested.
                switch (tnSeclevel)
                {
                    case (1): // add
                        lcQuery = " and tblClientaccess.cAdddetails='Y' ";
                        lcSqlString1 = ",tblClientaccess.cAdddetails as cAdddetails,tblClientaccess.cEditdetails as cEditdetails, tblClientaccess.cDeletedetails as cDeletedetails,tblClientaccess.cViewdetails as cViewdetails ";
                        break;

                    case (2): // edit
                        lcQuery = " and tblClientaccess.cEditdetails='Y' ";
                        lcSqlString1 = ",tblClientaccess.cAdddetails as cAdddetails,tblClientaccess.cEditdetails as cEditdetails, tblClientaccess.cDeletedetails as cDeletedetails,tblClientaccess.cViewdetails as cViewdetails ";
                        break;

                    case (3): // delete
                        lcQuery = " and tblClientaccess.cDeletedetails='Y' ";
                        lcSqlString1 = ",tblClientaccess.cAdddetails as cAdddetails,tblClientaccess.cEditdetails as cEditdetails,  tblClientaccess.cDeletedetails as cDeletedetails,tblClientaccess.cViewdetails as cViewdetails ";
                        break;

                    case (4): // view
                        lcQuery = " and tblClientaccess.cViewdetails='Y' ";
                        lcSqlString1 = ",tblClientaccess.cAdddetails as cAdddetails,tblClientaccess.cEditdetails as cEditdetails, tblClientaccess.cDeletedetails as cDeletedetails,tblClientaccess.cViewdetails as cViewdetails ";
                        break;

                    case (5): // add edit
                        lcQuery = " and (tblClientaccess.cAdddetails='Y' or tblClientaccess.cEditdetails='Y') ";
                        lcSqlString1 = ",tblClientaccess.cAdddetails as cAdddetails,tblClientaccess.cEditdetails as cEditdetails, tblClientaccess.cDeletedetails as cDeletedetails,tblClientaccess.cViewdetails as cViewdetails ";
                        break;

                    case (6): // edit view
                        lcQuery = " and (tblClientaccess.cEditdetails='Y' or tblClientaccess.cViewdetails='Y') ";
                        lcSqlString1 = ",tblClientaccess.cAdddetails as cAdddetails,tblClientaccess.cEditdetails as cEditdetails, tblClientaccess.cDeletedetails as cDeletedetails,tblClientaccess.cViewdetails as cViewdetails ";
                        break;

                    case (7): // delete edit
                        lcQuery = " and (tblClientaccess.cDeletedetails='Y' or tblClientaccess.cViewdetails='Y') ";
                        lcSqlString1 = ",tblClientaccess.cAdddetails as cAdddetails,tblClientaccess.cEditdetails as cEditdetails,  tblClientaccess.cDeletedetails as cDeletedetails,tblClientaccess.cViewdetails as cViewdetails ";
                        break;

                    case (8): // all
                        lcQuery = " and (tblClientaccess.cAddDetails='Y' or tblClientaccess.cDeletedetails='Y' or tblClientaccess.cEditdetails='Y') ";
                        // Here the flag columns are selected without aliases, so their result
                        // names come from the column names themselves.
                        lcSqlString1 = ",tblClientaccess.cAdddetails,tblClientaccess.cEditdetails,tblClientaccess.cDeletedetails,tblClientaccess.cViewdetails ";
                        break;
                }

                // Joins the optional flag columns, the firm and operator match, the level fragment
                // and the caller's filter, sorted by client code.
                lcSqlString = "Select tblClientaccess.cClientcode as cClientcode " + lcSqlString1 + " ";
                lcSqlString = lcSqlString + "from tblClientaccess tblClientaccess Where tblClientaccess.cFirmnumber='" + Escapesqlvalue(this.gcFirmnumber) + "'";
                lcSqlString = lcSqlString + "and tblClientaccess.cOperator='" + Escapesqlvalue(this.gcUserid) + "'" + lcQuery + tcAdditionalfilter + " ";
                lcSqlString = lcSqlString + "Order by tblClientaccess.cClientcode ";

                {
                    // The primary key is required by the per-row Select below. The column is
                    // looked up as cClientCode, and DataTable column lookup falls back to a
                    // case-insensitive match, so the name Oracle returns still resolves. Duplicate
                    // client codes in the result make the key assignment throw, which ends in the
                    // catch block and a null return.
                    moDataadapter = new OracleDataAdapter(lcSqlString, gcConn);
                    moDataadapter.Fill(lcSecuritydata); lcSecuritydata.PrimaryKey = new System.Data.DataColumn[] {
                    lcSecuritydata.Columns["cClientCode"]};
                }

                // Name of the column in the caller's table that holds the client code to look up.
                lcFiltered = tcfieldname;

                System.Data.DataRow[] lcSecurityfiltered = null;
                // Visits the caller's rows by index. Row.Delete on a row that was loaded, not
                // newly added, only marks it Deleted, so it stays in Rows and the indexes of later
                // rows do not move.
                for (int lnCountera = 0; lnCountera <= (tcCurdbfalias.Rows.Count - 1); lnCountera++)
                {
                    // Check in Security
                    lcSecurityfiltered = lcSecuritydata.Select("cClientcode='" + System.Convert.ToString(tcCurdbfalias.Rows[lnCountera][lcFiltered]).Replace("'", "''") + "'");
                    // A match means the caller row's code, with quotes doubled for the filter
                    // expression, is in the access table. For example, a row with code C001
                    // matches when C001 was among the fetched codes. Convert.ToString turns DBNull
                    // into an empty string, so a missing code is looked up as ''.
                    if (lcSecurityfiltered.Length > 0)
                    {
                        // Do not donwload
                        if (tnOperationtype == 1)
                        {
                            // Operation type 1 removes the matched row. Any other value keeps the
                            // row and goes to the blanking branch.
                            tcCurdbfalias.Rows[lnCountera].Delete();
                        }
                        else
                        {
                            {
                                // Walks the columns of the matched row. Each column is tested
                                // against the row's first column, not against itself.
                                for (int lnCounterb = 0; lnCounterb <= (tcCurdbfalias.Columns.Count - 1); lnCounterb++) // Number of fields in Current cursor
                                {
                                    // The overwrite happens only while the row's first column
                                    // reads as empty. Once a column is written, this test is
                                    // evaluated again with the new value of column 0.
                                    if (System.Convert.ToString(tcCurdbfalias.Rows[lnCountera][0]) == string.Empty)
                                    {
                                        string lcfield = null;
                                        // The filler is a run of tildes as long as column 0's
                                        // MaxLength. For example, MaxLength 10 gives ten tildes.
                                        // An unlimited column reports -1, which Math.Max turns
                                        // into 0 and so into an empty string.
                                        lcfield = new string('~', Math.Max(tcCurdbfalias.Columns[0].MaxLength, 0));
                                        // Columns typed as string take the tilde filler. Every
                                        // other type takes DBNull, because a string cannot be
                                        // stored in a non-string column.
                                        tcCurdbfalias.Rows[lnCountera][lnCounterb] = tcCurdbfalias.Columns[lnCounterb].DataType == typeof(string) ? (object)lcfield : DBNull.Value;
                                    }
                                }
                            }
                        }
                    }
                }

                // Success reports the size of the access list, not the number of caller rows
                // touched. For example, 12 access rows gives "99~12". The connection stays open on
                // this path.
                this.gcErrormessage = "99~" + System.Convert.ToString(lcSecuritydata.Rows.Count);
                return lcSecuritydata;
            }
            catch (Exception exceptionobject)
            {
                int lnLinenumber = 0;
                if (Regex.IsMatch(exceptionobject.StackTrace, ":line"))
                {
                    // A marker at position 0 is not parsed, so in that case the number also stays
                    // 0.
                    if (Regex.Match(exceptionobject.StackTrace, ":line").Index > 0)
                    {
                        // Skips past ":line " (six characters) and reads the leading digits.
                        // TryParse leaves 0 when the text after the marker does not start with a
                        // digit.
                        int.TryParse(Regex.Match(exceptionobject.StackTrace.Substring(exceptionobject.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLinenumber);
                    }
                }

                // GetCurrentMethod names the method that holds this catch. Nothing separates the
                // method name from "Line : ", so the text reads like "Method : ClientSecurityLine
                // : 102".
                this.gcErrormessage = "01~Error Description : " + exceptionobject.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name +  "Line : " + lnLinenumber;
                if (this.gcConn.State == System.Data.ConnectionState.Open)
                {
                    this.gcConn.Close();
                }
                // The log receives the user id concatenated with the login IP address, plus the
                // query text built so far, which is empty if the failure came before the query was
                // assembled.
                WriteToErrorLog("Clientsecurity", exceptionobject.StackTrace, gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, lcSqlString);
                // The caller tells failure apart by the null return and the "01~" prefix in
                // gcErrormessage.
                return null;
            }
        }

        //----------------------------------------------------------------------------------------------------     

        //------------------------------------------------------------------------------------------------------
        public System.Data.DataTable getsetupparameters(int tnDatasessionid, int tnAngleselection)
        {
            // Reads the setup row set for the current firm and financial year into a table whose
            // columns carry the aliases listed below. Unlike the other two methods, this one
            // leaves the connection open after a successful read.
            string lcSqlString = string.Empty;
            System.Data.DataTable lcdatatableSetupparameters = new System.Data.DataTable();
            try
            {
                if (this.gcConn.State != System.Data.ConnectionState.Open)
                {
                    this.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    this.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (this.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        this.gcConn.Close();
                    }
                    return null;
                }
                #region query to fetch setup parameters
                // Many text columns are passed through nvl(trim(x),' '). In Oracle, trimming an
                // all-blank value gives an empty string, which is NULL, so both NULL and blank
                // values come back as one space: '   ' gives ' ', and ' AB ' gives 'AB'.
                string lcSql = string.Empty;
                lcSql += "Select tblSetupparameters.cfirmnumber as Firm_Code, ";
                lcSql += "       tblSetupparameters.cbackupdrive as Backupdrive, ";
                lcSql += "       tblSetupparameters.cRundate as Rundate, ";
                lcSql += "       tblSetupparameters.cRuntime as Runtime, ";
                lcSql += "       tblSetupparameters.chelpon as Helpon, ";
                lcSql += "       tblSetupparameters.cCity as City, ";
                lcSql += "       tblSetupparameters.cjurisdiction as Jurisdiction, ";
                lcSql += "       tblSetupparameters.cContractbillheader as Contbillhead, ";
                lcSql += "       tblSetupparameters.cTradetimeprint as Tradetimeprint, ";
                lcSql += "       tblSetupparameters.dfinancialstartdate as Finstartdate, ";
                lcSql += "       tblSetupparameters.dFinancialenddate as Finenddate, ";
                lcSql += "       tblSetupparameters.cPrt80132 as Prt80132, ";
                lcSql += "       tblSetupparameters.dldstartdate as Ldstartdate,";
                lcSql += "       tblSetupparameters.dldenddate as Ldenddate, ";
                lcSql += "       tblSetupparameters.cDosprintout as Dosprintout, ";
                lcSql += "       tblSetupparameters.cfayear as Fayear,";
                lcSql += "       tblSetupparameters.cPangir as Pangir, ";
                lcSql += "       tblSetupparameters.clastpage as Llastpage, ";
                // Added following for handling NULL values
                lcSql += "       nvl(trim(tblSetupparameters.cFinstatement1),' ') as cfinstatement1, ";
                lcSql += "       nvl(trim(tblSetupparameters.cFinstatement2),' ') as cfinstatement2, ";
                lcSql += "       nvl(trim(tblSetupparameters.cfinstatement3),' ') as cfinstatement3, ";
                lcSql += "       nvl(trim(tblSetupparameters.cfinstatement4),' ') as cfinstatement4,";
                lcSql += "       nvl(trim(tblSetupparameters.cFinstatement5),' ') as cfinstatement5, ";
                // Columns read without nvl keep database NULLs, and those reach the DataTable as
                // DBNull.Value, so readers of these fields have to allow for it.
                lcSql += "       tblSetupparameters.cSpecial as Lspecial, ";
                lcSql += "       tblSetupparameters.caspemail as caspemail,";
                lcSql += "       tblSetupparameters.cNewversion as Lnewversion, ";
                lcSql += "       nvl(trim(tblSetupparameters.cfinstatement6),' ') as cfinstatement6, ";
                lcSql += "       nvl(trim(tblSetupparameters.cfinstatement7),' ') as cfinstatement7, ";
                lcSql += "       nvl(trim(tblSetupparameters.cFinstatement8),' ') as Cfinstatement8, ";
                lcSql += "       tblSetupparameters.cdmarksame as Ldmarksame, ";
                lcSql += "       tblSetupparameters.croundoffnetamount as Lroundoffnetamount, ";
                lcSql += "       tblSetupparameters.cTurnoverbrokjv as Lturnoverbrokjv, ";
                lcSql += "       tblSetupparameters.cExcludeauction as Lexcludeauction, ";
                lcSql += "       tblSetupparameters.cContractgenerationatend as Lcontractgenerationatend,";
                lcSql += "       tblSetupparameters.cHdfcepay as Chdfcepay, ";
                lcSql += "       tblSetupparameters.cignoreprodr as Lignoreprodr, ";
                lcSql += "       tblSetupparameters.cmarginacrosscompanies as Lmarginacrosscompanies,";
                lcSql += "       tblSetupparameters.cHyperthreadedmode as Lhyperthreadedmode, ";
                lcSql += "       nvl(trim(tblSetupparameters.cwebsite),' ') as cwebsite, ";
                lcSql += "       tblSetupparameters.callowspecialjv as Lallowspecialjv,";
                lcSql += "       tblSetupparameters.cPoastockacrosscompanies as Lpoastockacrosscompanies, ";
                lcSql += "       tblSetupparameters.cpartnershipfirm as Lpartnershipfirm, ";
                lcSql += "       tblSetupparameters.cldcdslbackoffice as Lldcdslbackoffice,";
                lcSql += "       tblSetupparameters.cLdnsdlbackoffice as Lldnsdlbackoffice, ";
                lcSql += "       tblSetupparameters.cbillabove10000 as Lbillabove10000, ";
                lcSql += "       nvl(trim(tblSetupparameters.cdemstatement1),' ') as cdemstatement1,";
                lcSql += "       nvl(trim(tblSetupparameters.cDemstatement2),' ') as cdemstatement2, ";
                lcSql += "       nvl(trim(tblSetupparameters.cdemstatement3),' ') as cdemstatement3, ";
                lcSql += "       tblSetupparameters.cproductseperatebrokerage as Lproductseperatebrokerage,";
                lcSql += "       tblSetupparameters.nNbfcnetworth as Nnbfcnetworth, ";
                lcSql += "       tblSetupparameters.Nnbfcclientlimit as Nnbfcclientlimit, ";
                lcSql += "       tblSetupparameters.Nnbfcminimumbalance as Nnbfcminimumbalance,";
                lcSql += "       tblSetupparameters.nNbfcbreakupvalue as Nnbfcbreakupvalue, ";
                lcSql += "       tblSetupparameters.cnfdstarttime as cnfdstarttime, ";
                lcSql += "       tblSetupparameters.cnfdendtime as cnfdendtime,";
                lcSql += "       tblSetupparameters.dglobalstartdate as dglobalstartdate, ";
                lcSql += "       tblSetupparameters.Dglobalenddate as dglobalenddate, ";
                lcSql += "       tblSetupparameters.casiansegmentaccount as casiansegmentaccount,";
                lcSql += "       tblSetupparameters.cChangemasteracctposting as Lchangemasteracctposting, ";
                lcSql += "       tblSetupparameters.cmaintainscripwisecharges as Lmaintainscripwisecharges, ";
                lcSql += "       nvl(trim(tblSetupparameters.cemailid),' ') as cemailid,";
                lcSql += "       tblSetupparameters.cInstitutionbrokercode as cinstitutionbrokercode, ";
                lcSql += "       nvl(trim(tblSetupparameters.cstppathforft),' ') as cstppathforft, ";
                lcSql += "       nvl(trim(tblSetupparameters.cstppathfornsdl),' ') as cstppathfornsdl,";
                lcSql += "       nvl(trim(tblSetupparameters.cStppathfornseit),' ') as cstppathfornseit, ";
                lcSql += "       nvl(trim(tblSetupparameters.ccountryname),' ') as cCountryname, ";
                lcSql += "       tblSetupparameters.nAllowmultilogin as nAllowmultilogin,";
                lcSql += "       tblSetupparameters.nAllowsinglesignon as nallowsinglesignon, ";
                lcSql += "       tblSetupparameters.nallowsinglesession as nallowsinglesession, ";
                lcSql += "       tblSetupparameters.Nsmsprovider as Nsmsprovider,";
                lcSql += "       nvl(trim(tblSetupparameters.cAsianfosegmentaccount),' ') as casianfosegmentaccount, ";
                lcSql += "       nvl(trim(tblSetupparameters.casiancursegmentaccount),' ') as casiancursegmentaccount,";
                lcSql += "       tblSetupparameters.ckracompanycode as cKracompanycode, ";
                lcSql += "       nvl(trim(tblSetupparameters.cMarstatement1),' ') as cMarstatement1, ";
                lcSql += "       nvl(trim(tblSetupparameters.cMarstatement2),' ') as cMarstatement2, ";
                lcSql += "       nvl(trim(tblSetupparameters.cMarstatement3),' ') as cMarstatement3, ";
                lcSql += "       nvl(trim(tblSetupparameters.cMarstatement4),' ') as cMarstatement4, ";
                lcSql += "       nvl(trim(tblSetupparameters.cMarstatement5),' ') as cMarstatement5, ";
                lcSql += "       tblSetupparameters.cOmgeobrokeracronym as cOmgeobrokeracronym, ";
                lcSql += "       nvl(trim(tblSetupparameters.cStppathforderft),' ') as cStppathforderft, ";
                lcSql += "       nvl(trim(tblSetupparameters.cStppathfordernsdl),' ') as cStppathfordernsdl, ";
                lcSql += "       nvl(trim(tblSetupparameters.cStppathfordernseit),' ') as cStppathfordernseit, ";
                lcSql += "       nvl(trim(tblSetupparameters.cStppathforomgeoder),' ') as cStppathforomgeoder, ";
                lcSql += "       nvl(trim(tblSetupparameters.cStppathforomgeocash),' ') as cStppathforomgeocash, ";
                lcSql += "       nvl(trim(tblSetupparameters.cOmgeomachineid),' ') as cOmgeomachineid, ";
                lcSql += "       tblSetupparameters.cSelvotecKracompanycode as cSelvotecKracompanycode, ";
                lcSql += "       tblSetupparameters.cDotexKracompanycode as cDotexKracompanycode, ";
                lcSql += "       tblSetupparameters.cPathforcams as cPathforcams, ";
                lcSql += "       tblSetupparameters.cCinnumber as cCinnumber, ";
                lcSql += "       tblSetupparameters.cDelrequestendtime as cDelrequestendtime, ";
                lcSql += "       tblSetupparameters.cChequepath as cChequePath, ";
                lcSql += "       tblSetupparameters.cNeftPath as cNeftPath, ";
                lcSql += "       tblSetupparameters.cTransferpath as cTransferPath, ";
                lcSql += "       tblSetupparameters.cFicode as cFicode, ";
                lcSql += "       tblSetupparameters.cRegioncode as cRegioncode, ";
                lcSql += "       tblSetupparameters.cBranchcode as cBranchcode, ";
                lcSql += "       tblSetupparameters.cIpvorgcode as cIpvorgcode, ";
                lcSql += "       tblSetupparameters.cEmpcode as cEmpcode, ";
                lcSql += "       tblSetupparameters.cDemstatement4 as cDemstatement4, ";
                lcSql += "       tblSetupparameters.nSebimtfnetworth as nSebimtfnetworth ";
                lcSql += "From tblSetupparameters tblSetupparameters ";
                // Firm and year are quoted through Escapesqlvalue. Together they choose the row
                // set, so a year not present in the table yields zero rows rather than an error.
                lcSql = lcSql + "     Where tblSetupparameters.cFirmnumber='" + Escapesqlvalue(this.gcFirmnumber) + "' ";
                lcSql = lcSql + "       and tblSetupparameters.cFayear='" + Escapesqlvalue(this.gcFinancialyear) + "' ";
                #endregion
                // The shared adapter field is replaced on each call, so it always holds the
                // adapter of the most recent read.
                moDataadapter = new OracleDataAdapter(lcSql, gcConn);
                moDataadapter.Fill(lcdatatableSetupparameters);
                // An empty result is still returned as a table, not null, so callers find the
                // missing setup only through the "01~" message or Rows.Count. One row gives
                // "99~1".
                if (lcdatatableSetupparameters.Rows.Count == 0)
                {
                    this.gcErrormessage = "01~Setup Parameters has not been Specified";
                }
                else { this.gcErrormessage = "99~" + lcdatatableSetupparameters.Rows.Count.ToString(); }
                return lcdatatableSetupparameters;
            }
            catch (Exception exceptionobject)
            {
                // Same stack-trace line extraction as in ClientSecurity, giving 0 when no ":line"
                // marker is found.
                int lnLinenumber = 0;
                if (Regex.IsMatch(exceptionobject.StackTrace, ":line"))
                {
                    if (Regex.Match(exceptionobject.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(Regex.Match(exceptionobject.StackTrace.Substring(exceptionobject.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLinenumber);
                    }
                }
                this.gcErrormessage = "01~Error Description : " + exceptionobject.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name +  "Line : " + lnLinenumber;
                // No user details are logged here, only a single space in that argument.
                WriteToErrorLog("getSetupParameters", exceptionobject.StackTrace, this.gcErrormessage, this.gcFirmnumber, " ", lcSqlString);
                // Connection Close
                if (this.gcConn.State == System.Data.ConnectionState.Open)
                {
                    // The connection is closed after logging, so a later call fails the
                    // open-connection check unless the connection is opened again.
                    this.gcConn.Close();
                }
                return null;
            }

        }
        public System.Data.DataTable getsetupparameterschkrmkr(int tnDatasessionid, int tnAngleselection)
        {
            // Reads the same column list from tblSetupparameterchkrmkr, with the same firm and
            // year match. Fewer text columns are wrapped in nvl(trim()) here, for example the
            // statement, path, website, email and country columns, so these can return DBNull or
            // untrimmed values. Some aliases differ from getsetupparameters only in letter case.
            // The connection is closed even after a successful read.
            string lcSqlString = string.Empty;
            System.Data.DataTable lcdatatableSetupparameters = new System.Data.DataTable();
            try
            {

                if (this.gcConn.State != System.Data.ConnectionState.Open)
                {
                    this.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }

                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    this.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (this.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        this.gcConn.Close();
                    }
                    return null;
                }

                // The text is built directly into lcSqlString, so when the fill fails the catch
                // block logs the full query.
                lcSqlString += "Select tblSetupparameterchkrmkr.cfirmnumber as Firm_Code, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cbackupdrive as Backupdrive, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cRundate as Rundate, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cRuntime as Runtime, ";
                lcSqlString += "       tblSetupparameterchkrmkr.chelpon as Helpon, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cCity as City, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cjurisdiction as Jurisdiction, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cContractbillheader as Contbillhead, ";
                lcSqlString += "       tblSetupparameterchkrmkr.ctradetimeprint as Tradetimeprint, ";
                lcSqlString += "       tblSetupparameterchkrmkr.dfinancialstartdate as Finstartdate, ";
                lcSqlString += "       tblSetupparameterchkrmkr.dfinancialenddate as Finenddate, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cPrt80132 as Prt80132, ";
                lcSqlString += "       tblSetupparameterchkrmkr.dldstartdate as Ldstartdate, ";
                lcSqlString += "       tblSetupparameterchkrmkr.dldenddate as Ldenddate, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cDosprintout as Dosprintout, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cFayear as Fayear, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cPangir as Pangir, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cLastpage as Llastpage, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cFinstatement1 as cFinstatement1, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cFinstatement2 as cfinstatement2, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cFinstatement3 as cFinstatement3, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cFinstatement4 as cFinstatement4, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cFinstatement5 as Cfinstatement5, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cSpecial as Lspecial, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cAspemail as cAspemail, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cNewversion as Lnewversion, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cFinstatement6 as cFinstatement6, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cFinstatement7 as cFinstatement7, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cFinstatement8 as Cfinstatement8, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cDmarksame as Ldmarksame, ";
                lcSqlString += "       tblSetupparameterchkrmkr.Croundoffnetamount as Lroundoffnetamount,";
                // Each fragment ends with a comma and the next one begins with a column name, so
                // no spaces are needed at the joins.
                lcSqlString += "tblSetupparameterchkrmkr.cTurnoverbrokjv as Lturnoverbrokjv,tblSetupparameterchkrmkr.Cexcludeauction as Lexcludeauction,tblSetupparameterchkrmkr.Ccontractgenerationatend as Lcontractgenerationatend,";
                lcSqlString += "tblSetupparameterchkrmkr.cHdfcepay as Chdfcepay,tblSetupparameterchkrmkr.Cignoreprodr as Lignoreprodr,tblSetupparameterchkrmkr.Cmarginacrosscompanies as Lmarginacrosscompanies,";
                lcSqlString += "tblSetupparameterchkrmkr.cHyperthreadedmode as Lhyperthreadedmode,tblSetupparameterchkrmkr.Cwebsite as Cwebsite,tblSetupparameterchkrmkr.Callowspecialjv as Lallowspecialjv,";
                lcSqlString += "tblSetupparameterchkrmkr.cPoastockacrosscompanies as Lpoastockacrosscompanies,tblSetupparameterchkrmkr.Cpartnershipfirm as Lpartnershipfirm,tblSetupparameterchkrmkr.Cldcdslbackoffice as Lldcdslbackoffice,";
                lcSqlString += "tblSetupparameterchkrmkr.cLdnsdlbackoffice as Lldnsdlbackoffice,tblSetupparameterchkrmkr.Cbillabove10000 as Lbillabove10000,tblSetupparameterchkrmkr.Cdemstatement1 as Cdemstatement1,";
                lcSqlString += "tblSetupparameterchkrmkr.cDemstatement2 as Cdemstatement2,tblSetupparameterchkrmkr.Cdemstatement3 as Cdemstatement3,tblSetupparameterchkrmkr.Cproductseperatebrokerage as Lproductseperatebrokerage,";
                lcSqlString += "tblSetupparameterchkrmkr.nNbfcnetworth as Nnbfcnetworth,tblSetupparameterchkrmkr.Nnbfcclientlimit as Nnbfcclientlimit,tblSetupparameterchkrmkr.Nnbfcminimumbalance as Nnbfcminimumbalance,";
                lcSqlString += "tblSetupparameterchkrmkr.nNbfcbreakupvalue as Nnbfcbreakupvalue,tblSetupparameterchkrmkr.Cnfdstarttime as Cnfdstarttime,tblSetupparameterchkrmkr.Cnfdendtime as Cnfdendtime,";
                lcSqlString += "tblSetupparameterchkrmkr.dglobalstartdate as Dglobalstartdate,tblSetupparameterchkrmkr.Dglobalenddate as Dglobalenddate,tblSetupparameterchkrmkr.Casiansegmentaccount as Casiansegmentaccount,";
                lcSqlString += "tblSetupparameterchkrmkr.cChangemasteracctposting as Lchangemasteracctposting,tblSetupparameterchkrmkr.Cmaintainscripwisecharges as Lmaintainscripwisecharges,tblSetupparameterchkrmkr.Cemailid as Cemailid,";
                lcSqlString += "tblSetupparameterchkrmkr.cInstitutionbrokercode as Cinstitutionbrokercode,tblSetupparameterchkrmkr.Cstppathforft as Cstppathforft,tblSetupparameterchkrmkr.Cstppathfornsdl as Cstppathfornsdl,";
                lcSqlString += "tblSetupparameterchkrmkr.cStppathfornseit as Cstppathfornseit,tblSetupparameterchkrmkr.Ccountryname as Ccountryname,tblSetupparameterchkrmkr.Nallowmultilogin as Nallowmultilogin,";
                lcSqlString += "tblSetupparameterchkrmkr.nAllowsinglesignon as Nallowsinglesignon,tblSetupparameterchkrmkr.Nallowsinglesession as Nallowsinglesession,tblSetupparameterchkrmkr.Nsmsprovider as Nsmsprovider,";
                lcSqlString += "tblSetupparameterchkrmkr.cAsianfosegmentaccount as Casianfosegmentaccount,tblSetupparameterchkrmkr.Casiancursegmentaccount as Casiancursegmentaccount,";
                // From here on, the marker statement and path columns use the same nvl(trim(x),'
                // ') normalisation as getsetupparameters, so those fields return a single space
                // instead of NULL.
                lcSqlString += "tblSetupparameterchkrmkr.ckracompanycode as cKracompanycode, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cMarstatement1),' ') as cMarstatement1, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cMarstatement2),' ') as cMarstatement2, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cMarstatement3),' ') as cMarstatement3, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cMarstatement4),' ') as cMarstatement4, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cMarstatement5),' ') as cMarstatement5, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cOmgeobrokeracronym as cOmgeobrokeracronym, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cStppathforderft),' ') as cStppathforderft, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cStppathfordernsdl),' ') as cStppathfordernsdl, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cStppathfordernseit),' ') as cStppathfordernseit, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cStppathforomgeoder),' ') as cStppathforomgeoder, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cStppathforomgeocash),' ') as cStppathforomgeocash, ";
                lcSqlString += "       nvl(trim(tblSetupparameterchkrmkr.cOmgeomachineid),' ') as cOmgeomachineid, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cSelvotecKracompanycode as cSelvotecKracompanycode, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cDotexKracompanycode as cDotexKracompanycode, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cPathforcams as cPathforcams, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cCinnumber as cCinnumber, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cDelrequestendtime as cDelrequestendtime, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cChequepath as cChequePath, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cNeftPath as cNeftPath, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cTransferpath as cTransferPath, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cFicode as cFicode, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cRegioncode as cRegioncode, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cBranchcode as cBranchcode, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cIpvorgcode as cIpvorgcode, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cEmpcode as cEmpcode, ";
                lcSqlString += "       tblSetupparameterchkrmkr.cDemstatement4 as cDemstatement4, ";
                lcSqlString += "       tblSetupparameterchkrmkr.nSebimtfnetworth as nSebimtfnetworth ";
                lcSqlString += "From tblSetupparameterchkrmkr tblSetupparameterchkrmkr ";
                // Same firm and year match as getsetupparameters, with both values quoted through
                // Escapesqlvalue.
                lcSqlString = lcSqlString + "     Where tblSetupparameterchkrmkr.cFirmnumber='" + Escapesqlvalue(this.gcFirmnumber) + "' ";
                lcSqlString = lcSqlString + "       and tblSetupparameterchkrmkr.cFayear='" + Escapesqlvalue(this.gcFinancialyear) + "' ";
                {
                    // Fills through the shared adapter field, replacing the adapter of any earlier
                    // read.
                    moDataadapter = new OracleDataAdapter(lcSqlString, gcConn);
                    moDataadapter.Fill(lcdatatableSetupparameters);
                }
                // As in getsetupparameters, an empty table is returned with the "01~" message
                // instead of null. Otherwise the message carries the row count.
                if (lcdatatableSetupparameters.Rows.Count == 0)
                {
                    this.gcErrormessage = "01~Setup Parameters has not been Specified";
                }
                else { this.gcErrormessage = "99~" + lcdatatableSetupparameters.Rows.Count.ToString(); }


                // Closes the connection on the success path as well, so a later call in the same
                // session fails the open-connection check unless the connection is opened again.
                if (this.gcConn.State == System.Data.ConnectionState.Open)
                {
                    this.gcConn.Close();
                }
                return lcdatatableSetupparameters;
            }
            catch (Exception exceptionobject)
            {
                // Same line-number extraction as the other catch blocks, leaving 0 when the trace
                // has no usable marker.
                int lnLinenumber = 0;
                if (Regex.IsMatch(exceptionobject.StackTrace, ":line"))
                {
                    if (Regex.Match(exceptionobject.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(Regex.Match(exceptionobject.StackTrace.Substring(exceptionobject.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLinenumber);
                    }
                }
                this.gcErrormessage = "01~Error Description : " + exceptionobject.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name +  "Line : " + lnLinenumber;
                // Logs the method label, the stack trace, the error message, the firm number and
                // the query text, with a single space in place of user details.
                WriteToErrorLog("getSetupParameterschkrmkr", exceptionobject.StackTrace, this.gcErrormessage, this.gcFirmnumber, " ", lcSqlString);
                // Connection Close
                if (this.gcConn.State == System.Data.ConnectionState.Open)
                {
                    // Closing here, after logging, matches the success path, so the connection
                    // ends closed whichever way the method exits after the opening checks.
                    this.gcConn.Close();
                }
                return null;
            }

        }
    }
}
