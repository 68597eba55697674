/*
 * Loads beneficiary master rows for one firm from Oracle into DataTables: either a listing chosen
 * by an angle number, or the exception rows for a requested scrip name. Both methods check that
 * the shared Velmera object's connection is open and that a 64-bit OS is not running a 32-bit
 * process. They then build one SQL text with Oracle (+) outer joins, bind :firmnumber from
 * Velmera.gcFirmnumber by name, and fill a new table through an adapter stored on
 * Velmera.moDataadapter. Status and failure text go to Velmera.gcErrormessage, and the caller's
 * tcMainstring is spliced in as raw WHERE predicates. Any exception closes the shared connection.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;

namespace AldeRia
{
    /// <summary>
    /// Its methods keep no state here; each call reads and writes state on the
    /// Velmera.ldclasslibrary instance passed in, so the caller owns the connection and sees
    /// outcomes through that object as well as through the return value.
    /// </summary>
    public class ldclasslibrary
    {
        /// <summary>
        /// Returns the beneficiary listing for tnAngleselection 1, 2 or 3, keyed on binumber plus
        /// scripcode, or null after any failure with the reason in gcErrormessage. Only
        /// tnAngleselection, tcMainstring and the Velmera object affect the result; tcMainstring
        /// must be empty or begin with a predicate such as " and benmaster.binumber = 10", because
        /// it is appended straight after a WHERE condition.
        /// </summary>
        public DataTable getBenmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring,
        string tcBackend, Velmera.ldclasslibrary Velmera)
        {
            DataTable dtbenmaster = new DataTable();
            // Holds the line number recovered from a stack trace in the catch block; it stays 0
            // when no number can be found.
            int l_nerror = default(int);
            // Declared outside the try so the catch can hand the SQL text that was being run to
            // the error log.
            string lcsqlstring = string.Empty;
            try
            {
                //Verify the process&hardware, x64 platform with x64 hardware...
                if (System.Environment.Is64BitOperatingSystem)
                {
                    // On a 64-bit OS a 32-bit process is refused before any query is built; on a
                    // 32-bit OS this whole check is skipped. The shared connection is closed on
                    // this path, so a caller retrying afterwards has to reopen it.
                    if (System.Environment.Is64BitProcess == false)
                    {
                        Velmera.gcErrormessage = "Hardware mismatching issue." + Environment.NewLine;
                        Velmera.gcErrormessage += "Please use x86 launcher, since x64 is not supported yet...";
                        if (Velmera.gcConn.State == ConnectionState.Open) { Velmera.gcConn.Close(); }
                        return null;
                    }
                }
                //verify database connection...
                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    // A closed or broken connection is only reported; unlike the bitness branch
                    // above, nothing is closed here.
                    Velmera.gcErrormessage = "Oracle database connection failed or connection closed!!Please re-check/re-login to verify the oracle connection";
                    return null;
                }
                // Any value other than 1, 2 or 3 matches no case and leaves lcsqlstring empty, so
                // no query text is built for it.
                switch (tnAngleselection)
                {
                    // Softcopy listing: keeps rows with softcopy_flg 'N' that are not deleted and
                    // are either verified ('Y') or at mapping stage 1, 2 or 4.
                    case 1:
                        //Sofcopy
                        lcsqlstring = "select /*+ index_asc(benmaster binumber) */ ";
                        // The hint asks the optimizer to read benmaster through the index named
                        // binumber in ascending order; it affects the plan, not which rows
                        // qualify.
                        lcsqlstring += "  mapping.benid,";
                        lcsqlstring += "  benmaster.binumber as bei_binumber,";
                        lcsqlstring += "  coalesce(benmaster.instructionid, shareholder.instructionid) as instructionid,";
                        lcsqlstring += "  binfo.account_status,";
                        lcsqlstring += "  bicollateralid.bei_address_proof_received as bei_ackn_received_date,";
                        lcsqlstring += "  bicollateralid.bei_address_date as bei_ackn_date,";
                        lcsqlstring += "  bicollateralid.bei_first_holder_pan as bei_bi_pan,";
                        lcsqlstring += "  bicollateralid.bei_pan_proof_received as bei_pan_received_date,";
                        lcsqlstring += "  bicollateralid.bei_pan_date as bei_pan_date,";
                        lcsqlstring += "  bicollateralid.bei_dp_proof_received as bei_ddpi_received_date,";
                        lcsqlstring += "  bicollateralid.bei_dp_date as bei_ddpi_date,";
                        // Each coalesce takes the first table's value when it is not null and
                        // falls back to the second; a null bi_firstname with shareholder.fldr1 'X'
                        // yields 'X' in bei_cl_first_name.
                        lcsqlstring += "  coalesce(benmaster.bi_firstname, shareholder.fldr1) as bei_cl_first_name,";
                        lcsqlstring += "  coalesce(benmaster.bi_middlename, shareholder.fldr2) as bei_cl_middle_name,";
                        lcsqlstring += "  coalesce(benmaster.bi_lastname, shareholder.fldr3) as bei_cl_last_name,";
                        lcsqlstring += "  coalesce(newbenmaster.biaddress1, newshareholder.address1) as bei_cl_address1,";
                        lcsqlstring += "  coalesce(newbenmaster.biaddress2, newshareholder.address2) as bei_cl_address2,";
                        lcsqlstring += "  coalesce(newbenmaster.biaddress3,newshareholder.address3) as bei_cl_address3,";
                        lcsqlstring += "  coalesce(benmaster.bi_accountnumber, shareholder.accno) as bei_bi_account_no,";
                        lcsqlstring += "  coalesce(newbenmaster.bi_city, newshareholder.city) as bei_bi_city,";
                        lcsqlstring += "  coalesce(benmaster.bi_state, newshareholder.state) as bei_bi_state,";
                        lcsqlstring += "  coalesce(bi_mobilenumber, newbenmaster.bi_account_phone) as bei_bi_mobile_num,";
                        lcsqlstring += "  coalesce(benmaster.bi_pincode, newbenmaster.bipincode) as bei_bi_pincode,";
                        lcsqlstring += "  binfo.scripcode as bei_scripcode,";
                        lcsqlstring += "  benmaster.bi_added_ip as bi_added_ip,";
                        lcsqlstring += "  binfo.approved_scripname as bei_scripname,";
                        lcsqlstring += "  binfo.isin,";
                        lcsqlstring += "  coalesce(benmaster.bi_depositoryname, shareholder.fcmpycd) as bei_depository_name,";
                        lcsqlstring += "  benmaster.bi_continue_flg,";
                        lcsqlstring += "  dematreq,";
                        lcsqlstring += "  benmaster.firmnumber";
                        lcsqlstring += " from";
                        lcsqlstring += "  benmaster,";
                        lcsqlstring += "  benmapping mapping,";
                        lcsqlstring += "  benagentinfo binfo,";
                        lcsqlstring += "  bicollateralinfo bicollateralid,";
                        lcsqlstring += "  w_cmpy firm,";
                        // This inline view turns the bound firm number into a firm id; it is
                        // joined to w_cmpy without (+), so if no firm or w_cmpy row matches, the
                        // query returns nothing.
                        lcsqlstring += "  (select firmid from firm where firmnumber = :firmnumber) firmId,";
                        lcsqlstring += "  shareholder,";
                        lcsqlstring += "  NEWSHAREHOLDER";
                        lcsqlstring += "  ,newbenmaster";
                        lcsqlstring += " where";
                        lcsqlstring += " benmaster.softcopy_flg = 'N'";
                        lcsqlstring += " and benmaster.deleted_flg != 'Y'";
                        lcsqlstring += " and (benmaster.bi_verification_status = 'Y' or benmaster.mapping_stage_id in (1, 2, 4))";
                        // The (+) marks the optional side of an Oracle outer join: a benmaster row
                        // is kept even without a benmapping row, and then the mapping and binfo
                        // columns come back null.
                        lcsqlstring += " and benmaster.binumber = mapping.binumber(+)";
                        lcsqlstring += " and benmaster.firmnumber = mapping.firmnumber(+)";
                        lcsqlstring += " and mapping.binumber = binfo.binumber(+)";
                        lcsqlstring += " and mapping.benid    = binfo.benid(+)";
                        // Collateral data is optional and is also matched on the instruction id
                        // through irn, so a missing bicollateralinfo row just leaves the proof and
                        // date columns null.
                        lcsqlstring += " and bicollateralid.firmId(+) = firm.firmId";
                        lcsqlstring += " and firm.firmid = firmId.firmId";
                        lcsqlstring += " and coalesce(benmaster.instructionid, shareholder.instructionid) = bicollateralid.irn(+)";
                        // Rows with no account number from either benmaster or shareholder are
                        // dropped; that same account number is what the newshareholder and
                        // newbenmaster joins below match on.
                        lcsqlstring += " and coalesce(benmaster.bi_accountnumber, shareholder.accno) is not null";      
                        lcsqlstring += " and coalesce(shareholder.accno, newshareholder.accno) = newshareholder.accno (+)";
                        lcsqlstring += " and coalesce(benmaster.bi_accountnumber, newshareholder.accno) = newbenmaster.biaccno(+)";
                        lcsqlstring += " and benmaster.firmnumber = :firmnumber";
                        // In cases 1 and 2 the caller's filter is appended last, after the firm
                        // filter; in case 3 two more conditions follow it.
                        lcsqlstring += tcMainstring;
                        break;
                    // Demat multi-scrip listing: same filters as case 1, but mapping is matched on
                    // benid without (+), so benmaster rows lacking a benmapping row with the same
                    // benid are left out.
                    case 2:
                        //Demat Muti Scrip
                        lcsqlstring += "select /*+ index_asc(benmaster binumber) */ ";
                        lcsqlstring += "  mapping.benid,";
                        lcsqlstring += "  benmaster.binumber as bei_binumber,";
                        lcsqlstring += "  coalesce(benmaster.instructionid, shareholder.instructionid) as instructionid,";
                        lcsqlstring += "  binfo.account_status,";
                        lcsqlstring += "  bicollateralid.bei_address_proof_received as bei_ackn_received_date,";
                        lcsqlstring += "  bicollateralid.bei_address_date as bei_ackn_date,";
                        // PAN falls back through three sources in order: the first-holder PAN,
                        // then hbik_firstholder_pan, then benmaster.bio_pan.
                        lcsqlstring += "  coalesce(bicollateralid.bei_first_holder_pan, bicollateralid.hbik_firstholder_pan, benmaster.bio_pan) as bei_bi_pan,";
                        lcsqlstring += "  bicollateralid.bei_pan_proof_received as bei_pan_received_date,";
                        lcsqlstring += "  bicollateralid.bei_pan_date as bei_pan_date,";
                        lcsqlstring += "  bicollateralid.bei_dp_proof_received as bei_ddpi_received_date,";
                        // The DDPI date here comes from bei_hbi_date, while cases 1 and 3 read
                        // bei_dp_date.
                        lcsqlstring += "  bicollateralid.bei_hbi_date as bei_ddpi_date,";
                        lcsqlstring += "  coalesce(benmaster.bi_firstname, shareholder.fldr1) as bei_cl_first_name,";
                        lcsqlstring += "  coalesce(benmaster.bi_middlename, shareholder.fldr2) as bei_cl_middle_name,";
                        lcsqlstring += "  coalesce(benmaster.bi_lastname, shareholder.fldr3) as bei_cl_last_name,";
                        lcsqlstring += "  coalesce(newbenmaster.biaddress1, newshareholder.address1) as bei_cl_address1,";
                        lcsqlstring += "  coalesce(newbenmaster.biaddress2, newshareholder.address2) as bei_cl_address2,";
                        lcsqlstring += "  coalesce(newbenmaster.biaddress3,newshareholder.address3) as bei_cl_address3,";
                        lcsqlstring += "  coalesce(benmaster.bi_accountnumber, shareholder.accno) as bei_bi_account_no,";
                        lcsqlstring += "  coalesce(newbenmaster.bi_city, newshareholder.city) as bei_bi_city,";
                        lcsqlstring += "  coalesce(benmaster.bi_state, newshareholder.state) as bei_bi_state,";
                        // The mobile number is taken from benmaster.bio_mobilenumber here; cases 1
                        // and 3 use an unqualified bi_mobilenumber.
                        lcsqlstring += "  coalesce(benmaster.bio_mobilenumber, newbenmaster.bi_account_phone) as bei_bi_mobile_num,";
                        lcsqlstring += "  coalesce(benmaster.bi_pincode, newbenmaster.bipincode) as bei_bi_pincode,";
                        lcsqlstring += "  binfo.scripcode as bei_scripcode,";
                        lcsqlstring += "  benmaster.bi_added_ip as bi_added_ip,";
                        lcsqlstring += "  binfo.approved_scripname as bei_scripname,";
                        lcsqlstring += "  binfo.isin,";
                        lcsqlstring += "  coalesce(benmaster.bi_depositoryname, shareholder.fcmpycd) as bei_depository_name,";
                        lcsqlstring += "  benmaster.bi_continue_flg,";
                        lcsqlstring += "  dematreq,";        
                        lcsqlstring += "  benmaster.firmnumber,";
                        // Only case 2 also returns the verification status column.
                        lcsqlstring += "  benmaster.bi_verification_status";
                        lcsqlstring += " from";
                        lcsqlstring += "  benmaster,";
                        lcsqlstring += "  benmapping mapping,";
                        lcsqlstring += "  benagentinfo binfo,";
                        lcsqlstring += "  bicollateralinfo bicollateralid,";
                        lcsqlstring += "  w_cmpy firm,";
                        lcsqlstring += "  (select firmid from firm where firmnumber = :firmnumber) firmId,";
                        lcsqlstring += "  shareholder,";
                        lcsqlstring += "  NEWSHAREHOLDER";
                        lcsqlstring += "  ,newbenmaster";
                        lcsqlstring += " where";
                        lcsqlstring += " benmaster.softcopy_flg = 'N'";
                        lcsqlstring += " and benmaster.deleted_flg != 'Y'";
                        lcsqlstring += " and (benmaster.bi_verification_status = 'Y' or benmaster.mapping_stage_id in (1, 2, 4))";
                        lcsqlstring += " and benmaster.benid = mapping.benid";
                        lcsqlstring += " and benmaster.firmnumber = mapping.firmnumber(+)";
                        lcsqlstring += " and mapping.binumber = binfo.binumber(+)";
                        lcsqlstring += " and mapping.benid    = binfo.benid(+)";
                        lcsqlstring += " and bicollateralid.firmId(+) = firm.firmId";
                        lcsqlstring += " and firm.firmid = firmId.firmId";
                        lcsqlstring += " and coalesce(benmaster.instructionid, shareholder.instructionid) = bicollateralid.irn(+)";
                        lcsqlstring += " and coalesce(benmaster.bi_accountnumber, shareholder.accno) is not null";      
                        lcsqlstring += " and coalesce(shareholder.accno, newshareholder.accno) = newshareholder.accno (+)";
                        lcsqlstring += " and coalesce(benmaster.bi_accountnumber, newshareholder.accno) = newbenmaster.biaccno(+)";
                        lcsqlstring += " and benmaster.firmnumber = :firmnumber";
                        lcsqlstring += tcMainstring;
                        break;
                    // Softcopy-to-hardcopy listing: drops the verified-or-stage test of cases 1
                    // and 2 and instead requires softcopy_flg 'Y' and verification_status 'Y',
                    // both added after tcMainstring.
                    case 3:
                        // Softcopy to Hardcopy
                        lcsqlstring = "select /*+ index_asc(benmaster binumber) */ ";
                        lcsqlstring += "  mapping.benid,";
                        lcsqlstring += "  benmaster.binumber as bei_binumber,";
                        lcsqlstring += "  coalesce(benmaster.instructionid, shareholder.instructionid) as instructionid,";
                        lcsqlstring += "  binfo.account_status,";
                        lcsqlstring += "  bicollateralid.bei_address_proof_received as bei_ackn_received_date,";
                        lcsqlstring += "  bicollateralid.bei_address_date as bei_ackn_date,";
                        lcsqlstring += "  bicollateralid.bei_first_holder_pan as bei_bi_pan,";
                        lcsqlstring += "  bicollateralid.bei_pan_proof_received as bei_pan_received_date,";
                        lcsqlstring += "  bicollateralid.bei_pan_date as bei_pan_date,";
                        lcsqlstring += "  bicollateralid.bei_dp_proof_received as bei_ddpi_received_date,";
                        lcsqlstring += "  bicollateralid.bei_dp_date as bei_ddpi_date,";
                        lcsqlstring += "  coalesce(benmaster.bi_firstname, shareholder.fldr1) as bei_cl_first_name,";
                        lcsqlstring += "  coalesce(benmaster.bi_middlename, shareholder.fldr2) as bei_cl_middle_name,";
                        lcsqlstring += "  coalesce(benmaster.bi_lastname, shareholder.fldr3) as bei_cl_last_name,";
                        lcsqlstring += "  coalesce(newbenmaster.biaddress1, newshareholder.address1) as bei_cl_address1,";
                        lcsqlstring += "  coalesce(newbenmaster.biaddress2, newshareholder.address2) as bei_cl_address2,";
                        lcsqlstring += "  coalesce(newbenmaster.biaddress3,newshareholder.address3) as bei_cl_address3,";
                        lcsqlstring += "  coalesce(benmaster.bi_accountnumber, shareholder.accno) as bei_bi_account_no,";
                        lcsqlstring += "  coalesce(newbenmaster.bi_city, newshareholder.city) as bei_bi_city,";
                        lcsqlstring += "  coalesce(benmaster.bi_state, newshareholder.state) as bei_bi_state,";
                        lcsqlstring += "  coalesce(bi_mobilenumber, newbenmaster.bi_account_phone) as bei_bi_mobile_num,";
                        lcsqlstring += "  coalesce(benmaster.bi_pincode, newbenmaster.bipincode) as bei_bi_pincode,";
                        lcsqlstring += "  binfo.scripcode as bei_scripcode,";
                        lcsqlstring += "  benmaster.bi_added_ip as bi_added_ip,";
                        lcsqlstring += "  binfo.approved_scripname as bei_scripname,";
                        lcsqlstring += "  binfo.isin,";
                        lcsqlstring += "  coalesce(benmaster.bi_depositoryname, shareholder.fcmpycd) as bei_depository_name,";
                        lcsqlstring += "  benmaster.bi_continue_flg,";
                        lcsqlstring += "  dematreq,";
                        lcsqlstring += "  benmaster.firmnumber,";
                        // Every result row carries the firm's export e-mail address.
                        lcsqlstring += "  exportEmailAddress.email AS exportEmailAddress";
                        lcsqlstring += " from";
                        lcsqlstring += "  benmaster,";
                        lcsqlstring += "  benmapping mapping,";
                        lcsqlstring += "  benagentinfo binfo,";
                        lcsqlstring += "  bicollateralinfo bicollateralid,";
                        lcsqlstring += "  w_cmpy firm,";
                        lcsqlstring += "  (select firmid from firm where firmnumber = :firmnumber) firmId,";
                        lcsqlstring += "  shareholder,";
                        lcsqlstring += "  NEWSHAREHOLDER";
                        lcsqlstring += "  ,newbenmaster";
                        // This inline view is joined with no condition, so each row is paired with
                        // every 'Export' address of the firm. Two such addresses double every row,
                        // and none at all empties the result. Doubled rows share a binumber and
                        // scripcode, which the primary key set below rejects.
                        lcsqlstring += "  , (select email from firmmailids where emailtype ='Export' and firmnumber = :firmnumber) exportEmailAddress";
                        lcsqlstring += " where";
                        lcsqlstring += " benmaster.deleted_flg != 'Y'";
                        lcsqlstring += " and benmaster.binumber = mapping.binumber(+)";
                        lcsqlstring += " and benmaster.firmnumber = mapping.firmnumber(+)";
                        lcsqlstring += " and mapping.binumber = binfo.binumber(+)";
                        lcsqlstring += " and mapping.benid = binfo.benid(+)";
                        lcsqlstring += " and bicollateralid.firmId(+) = firm.firmId";
                        lcsqlstring += " and firm.firmid = firmId.firmId";
                        lcsqlstring += " and coalesce(benmaster.instructionid, shareholder.instructionid) = bicollateralid.irn(+)";
                        lcsqlstring += " and coalesce(benmaster.bi_accountnumber, shareholder.accno) is not null";      
                        lcsqlstring += " and coalesce(shareholder.accno, newshareholder.accno) = newshareholder.accno (+)";
                        lcsqlstring += " and coalesce(benmaster.bi_accountnumber, newshareholder.accno) = newbenmaster.biaccno(+)";
                        lcsqlstring += " and benmaster.firmnumber = :firmnumber";
                        // Here tcMainstring sits between WHERE conditions, so it may hold only
                        // predicates, each starting with and.
                        lcsqlstring += tcMainstring;
                        lcsqlstring += " and benmaster.softcopy_flg = 'Y'";
                        lcsqlstring += " and benmaster.verification_status = 'Y'";
                        break;
                }

                //Fill the datatable...
                OracleCommand loCommand = new OracleCommand(lcsqlstring, Velmera.gcConn);
                // Binding by name lets the single firmnumber parameter fill every :firmnumber
                // placeholder, two in cases 1 and 2 and three in case 3; positional binding would
                // expect one parameter per placeholder.
                loCommand.BindByName = true;
                // The firm always comes from the shared Velmera.gcFirmnumber, not from an
                // argument.
                loCommand.Parameters.Add("firmnumber", Velmera.gcFirmnumber);
                // The adapter is stored on the shared object, replacing any adapter an earlier
                // call left there.
                Velmera.moDataadapter = new OracleDataAdapter(loCommand);
                // Fill runs the query and adds one table row per result row, with column names as
                // Oracle reports them, upper case for these unquoted aliases.
                Velmera.moDataadapter.Fill(dtbenmaster);
                // The key needs every (BEI_BINUMBER, BEI_SCRIPCODE) pair to be unique and
                // non-null. A beneficiary with no binfo match has a null scripcode, and two rows
                // with binumber 101 and scripcode 500 collide. Either case throws here, and the
                // method ends in the catch with a null return.
                dtbenmaster.PrimaryKey = new DataColumn[] { dtbenmaster.Columns["BEI_BINUMBER"], dtbenmaster.Columns["BEI_SCRIPCODE"] };
                // On success gcErrormessage holds a row count such as "Rows Returned : 12", so a
                // non-empty message alone does not mean an error.
                Velmera.gcErrormessage = "Rows Returned : " + dtbenmaster.Rows.Count;
                return dtbenmaster;
            }
            catch (Exception loError)
            {
                // Line recovery: the first "line N" in the stack trace is parsed only when the
                // trace contains "http" after its first character. A trace with no "http", or one
                // that starts with it, leaves 0.
                l_nerror = 0;
                if (Regex.IsMatch(loError.StackTrace, "http"))
                {
                    if (Regex.Match(loError.StackTrace, "http").Index > 0)
                    {
                        Match loLinematch = Regex.Match(loError.StackTrace, @"line (\d+)");
                        if (loLinematch.Success) { int.TryParse(loLinematch.Groups[1].Value, out l_nerror); }
                    }
                }
                // The message joins the exception text, a new line, the running method's name
                // (getBenmaster) and the recovered number, for example "...getBenmaster Error on
                // line no : 0".
                Velmera.gcErrormessage = "" + loError.Message + Environment.NewLine + "" + System.Reflection.MethodBase.GetCurrentMethod().Name + " Error on line no : " + l_nerror;
                // Closing the shared connection means every later call on this Velmera object
                // fails the open-connection check until the caller reopens it.
                if (Velmera.gcConn.State == ConnectionState.Open) { Velmera.gcConn.Close(); }
                // The log entry gets the stack trace, the message just built, the firm, the user
                // id joined directly to the login IP address, and the SQL text, which is empty if
                // the failure came before the query was built.
                Velmera.WriteToErrorLog("sqlString", loError.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, lcsqlstring);
                // Apart from gcErrormessage, null is the only failure signal, so callers must
                // check for it before using the table.
                return null;
            }
        }

        /// <summary>
        /// Returns the exception rows for the requested scrip name in tcSubstring, for the firm in
        /// gcFirmnumber, or null after any failure. Unlike getBenmaster it checks the connection
        /// before the bitness, sets no primary key, and returns binumber and scripcode without the
        /// bei_ prefix.
        /// </summary>
        public DataTable getScripchgexception(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary Velmera)
        {
            string lcsqlstring = string.Empty;
            DataTable dtscripchgexception = new DataTable();
            int l_nerror = default(int);
            try
            {
                //verify database connection...
                if (Velmera.gcConn.State != ConnectionState.Open) {
                    // Same message as in getBenmaster; the connection is left as it is.
                    Velmera.gcErrormessage = "Oracle database connection failed or connection closed!!Please re-check/re-login to verify the oracle connection";
                    return null;
                }
                //Verify the process&hardware, x64 platform with x64 hardware...
                if (System.Environment.Is64BitOperatingSystem)
                {
                    // A 32-bit process on a 64-bit OS is refused and the connection closed, just
                    // as in getBenmaster.
                    if (System.Environment.Is64BitProcess == false)
                    {
                        Velmera.gcErrormessage = "Hardware mismatching issue." + Environment.NewLine;
                        Velmera.gcErrormessage += "Please use x86 launcher, since x64 is not supported yet...";
                        if (Velmera.gcConn.State == ConnectionState.Open) { Velmera.gcConn.Close(); }
                        return null;
                    }
                }
                dtscripchgexception = new DataTable();
                lcsqlstring = "  select /*+ index_asc(benmaster binumber) */";
                lcsqlstring += "   mapping.benid,";
                lcsqlstring += "   benmaster.binumber,";
                lcsqlstring += "   coalesce(benmaster.instructionid, shareholder.instructionid) as instructionid,";
                lcsqlstring += "   binfo.account_status,";
                lcsqlstring += "   bicollateralid.bei_address_proof_received as bei_ackn_received_date,";
                lcsqlstring += "   bicollateralid.bei_address_date as bei_ackn_date,";
                lcsqlstring += "   bicollateralid.bei_first_holder_pan as bei_bi_pan,";
                lcsqlstring += "   bicollateralid.bei_pan_proof_received as bei_pan_received_date,";
                lcsqlstring += "   bicollateralid.bei_pan_date as bei_pan_date,";
                lcsqlstring += "   bicollateralid.bei_dp_proof_received as bei_ddpi_received_date,";
                lcsqlstring += "   bicollateralid.bei_dp_date as bei_ddpi_date,";
                lcsqlstring += "   coalesce(benmaster.bi_firstname, shareholder.fldr1) as bei_cl_first_name,";
                lcsqlstring += "   coalesce(benmaster.bi_middlename, shareholder.fldr2) as bei_cl_middle_name,";
                lcsqlstring += "   coalesce(benmaster.bi_lastname, shareholder.fldr3) as bei_cl_last_name,";
                lcsqlstring += "   coalesce(newbenmaster.biaddress1, newshareholder.address1) as bei_cl_address1,";
                lcsqlstring += "   coalesce(newbenmaster.biaddress2, newshareholder.address2) as bei_cl_address2,";
                lcsqlstring += "   coalesce(newbenmaster.biaddress3,newshareholder.address3) as bei_cl_address3,";
                lcsqlstring += "   coalesce(benmaster.bi_accountnumber, shareholder.accno) as bei_bi_account_no,";
                lcsqlstring += "   coalesce(newbenmaster.bi_city, newshareholder.city) as bei_bi_city,";
                lcsqlstring += "   coalesce(benmaster.bi_state, newshareholder.state) as bei_bi_state,";
                lcsqlstring += "   coalesce(benmaster.bi_mobilenumber, newbenmaster.bi_account_phone) as bei_bi_mobile_num,";
                lcsqlstring += "   coalesce(benmaster.bi_pincode, newbenmaster.bipincode) as bei_bi_pincode,";
                lcsqlstring += "   binfo.scripcode,";
                lcsqlstring += "   benmaster.bi_added_ip as bi_added_ip,";
                lcsqlstring += "   binfo.approved_scripname as bei_scripname,";
                lcsqlstring += "   binfo.isin,";
                lcsqlstring += "   coalesce(benmaster.bi_depositoryname, shareholder.fcmpycd) as bei_depository_name,";
                lcsqlstring += "   benmaster.bi_continue_flg,";
                lcsqlstring += "   dematreq,";        
                lcsqlstring += "   benmaster.firmnumber,";
                // Only this query returns ho_marked.
                lcsqlstring += "   benmaster.ho_marked";
                lcsqlstring += "  from";
                lcsqlstring += "  benmaster,";
                lcsqlstring += "  benmapping mapping,";
                lcsqlstring += "  benagentinfo binfo,";
                lcsqlstring += "  bicollateralinfo bicollateralid,";
                lcsqlstring += "  w_cmpy firm,";
                lcsqlstring += "  (select firmid from firm where firmnumber = :firmnumber) firmId,";
                lcsqlstring += "  shareholder,";
                lcsqlstring += "  NEWSHAREHOLDER";
                lcsqlstring += "  ,newbenmaster";
                lcsqlstring += "  where";
                lcsqlstring += "   benmaster.deleted_flg != 'Y'";
                // tcMainstring sits right after the first WHERE condition and before the bound
                // filters, so it must be empty or consist of predicates that each start with and.
                lcsqlstring += tcMainstring;
                // The scrip name is bound as a parameter, not spliced into the text, so quote
                // characters in it are compared as data.
                lcsqlstring += "   and binfo.requested_scripname = :requestedscripname";
                lcsqlstring += "   and benmaster.firmnumber = :firmnumber";
                // Keeps rows that are not cleanly verified: status E, B, R, X or N qualifies at
                // any stage; otherwise the mapping stage must be in the list and the status not
                // 'Y'. Status 'Y' at stage 5 is excluded, and so is a null status at stage 5,
                // because null <> 'Y' is not true in SQL.
                lcsqlstring += "   and (benmaster.bi_verification_status in ('E', 'B', 'R','X','N')  or (benmaster.mapping_stage_id in (3,4,5,6,9,7,8) and benmaster.bi_verification_status <> 'Y')) ";
                lcsqlstring += "   and benmaster.binumber = mapping.binumber(+)";
                lcsqlstring += "   and benmaster.firmnumber = mapping.firmnumber(+)";
                lcsqlstring += "   and mapping.binumber = binfo.binumber(+)";
                lcsqlstring += "   and mapping.benid    = binfo.benid(+)";
                lcsqlstring += "   and bicollateralid.firmId(+) = firm.firmId";
                lcsqlstring += "   and firm.firmid = firmId.firmId";
                lcsqlstring += "   and coalesce(benmaster.instructionid, shareholder.instructionid) = bicollateralid.irn(+)";
                lcsqlstring += "   and coalesce(benmaster.bi_accountnumber, shareholder.accno) is not null";      
                lcsqlstring += "   and coalesce(shareholder.accno, newshareholder.accno) = newshareholder.accno (+)";
                lcsqlstring += "   and coalesce(benmaster.bi_accountnumber, newshareholder.accno) = newbenmaster.biaccno(+)";
                OracleCommand loCommand = new OracleCommand(lcsqlstring, Velmera.gcConn);
                // With BindByName, firmnumber fills both of its placeholders and the order of the
                // Add calls does not matter.
                loCommand.BindByName = true;
                loCommand.Parameters.Add("firmnumber", Velmera.gcFirmnumber);
                // tcSubstring is used only here, as the value compared with
                // binfo.requested_scripname.
                loCommand.Parameters.Add("requestedscripname", tcSubstring);
                // The new adapter replaces the one held on the shared object, as in getBenmaster.
                Velmera.moDataadapter = new OracleDataAdapter(loCommand);
                Velmera.moDataadapter.Fill(dtscripchgexception);
                // Even a zero-row result leaves "Rows Returned : 0" rather than an empty message.
                Velmera.gcErrormessage = "Rows Returned : " + dtscripchgexception.Rows.Count;
                return dtscripchgexception;
            }
            catch (Exception loError)
            {
                // Same line recovery as in getBenmaster: 0 unless the trace has "http" after its
                // first character and a parsable "line N".
                l_nerror = 0;
                if (Regex.IsMatch(loError.StackTrace, "http"))
                {
                    if (Regex.Match(loError.StackTrace, "http").Index > 0)
                    {
                        Match loLinematch = Regex.Match(loError.StackTrace, @"line (\d+)");
                        if (loLinematch.Success) { int.TryParse(loLinematch.Groups[1].Value, out l_nerror); }
                    }
                }
                // The method name placed in the message is getScripchgexception.
                Velmera.gcErrormessage = "" + loError.Message + Environment.NewLine + "" + System.Reflection.MethodBase.GetCurrentMethod().Name + " Error on line no : " + l_nerror;
                if (Velmera.gcConn.State == ConnectionState.Open) { Velmera.gcConn.Close(); }
                // Logged the same way as in getBenmaster, but under the label "SQLStatement"
                // instead of "sqlString".
                Velmera.WriteToErrorLog("SQLStatement", loError.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, lcsqlstring);
                // The connection has been closed by now, so the caller must reopen it before
                // calling either method again.
                return null;
            }
        }

    }
}
