/*
 * Copies client, holder, nominee, guardian, POA, signature, freeze and messaging data from the
 * tblext source tables into the live tables by running 27 Oracle MERGE blocks one after another.
 * Each block is built as text in lcSqlStatement and run through OraConnection with a fresh command
 * held in ObjCmdOra. Each block commits on its own, so a failure leaves earlier tables updated and
 * later ones untouched. The tblcustfee step reads tblclmast and so depends on the first merge
 * having run. UpdateCDSLClientRecords then runs, and only after it returns are the import work
 * files removed; any exception is rethrown unchanged.
 */
using System;
using System.Linq;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml.Xsl;
using System.Diagnostics;
namespace TelraVio
{
    public partial class Import:ValidateConnection 
    {
        #region Load Records
        // Import Client Details
        public void UpdateClientRecords(Boolean lbReturnError)
        {
            // Holds the diagnostic text built in the catch block: the stack trace of the caught
            // exception, followed by the SQL text when lbReturnError is true. It starts empty and
            // is written only on the failure path; a run that succeeds never assigns it.
            String lcErrorField="";
            // Declared outside the try so the catch block can still read it. The text is rebuilt
            // from scratch for every step and then executed. After a failure it therefore holds
            // the last block assembled. That is the failing block when ExecuteNonQuery threw, but
            // the already finished tbltempbopoaholder block when UpdateCDSLClientRecords threw.
            String lcSqlStatement="";

            // One try covers every step. The first exception stops all remaining merges, skips
            // UpdateCDSLClientRecords and the work-file cleanup, and goes to the catch. Each
            // PL/SQL block commits its own merge, so tables merged before the failing step keep
            // their changes. Running the method again is how the rest gets done. The merges either
            // update a matched row or skip it when there is no update branch, so a rerun refreshes
            // rows already written by the earlier partial run instead of adding them again.
            try
            {
                // tblclmast
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                // Every step has the same shape: an anonymous PL/SQL block with an empty DECLARE
                // section, then BEGIN, one MERGE, COMMIT and END. Each fragment ends in
                // Environment.NewLine. Several fragments, such as "into tblcldetails" followed by
                // "using ...", have no trailing space, so the newline is what keeps neighbouring
                // words apart. Removing it would glue table names to keywords and Oracle would
                // fail to parse the block. The whole block is sent as one command text.
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblclmast) append */ into tblclmast " + System.Environment.NewLine;
                // The source is read without a WHERE clause, so every row present in tblextclmast
                // when the block runs takes part in the merge, whichever import put it there.
                lcSqlStatement = lcSqlStatement + "using tblextclmast " + System.Environment.NewLine;
                // Rows are paired on firm number plus client BO id, so tblclmast is treated as
                // holding one row per client per firm. If the source holds two rows for the same
                // pair and the target already has that client, Oracle raises ORA-30926 because it
                // would update one target row twice. If the target lacks the client, both source
                // rows reach the insert branch and both are inserted unless a constraint on
                // tblclmast rejects the second.
                lcSqlStatement = lcSqlStatement + "on (tblclmast.nfirmnumber = tblextclmast.nfirmnumber and tblclmast.cclientboid = tblextclmast.cclientboid) " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then " + System.Environment.NewLine;
                // On a match only cclientname and cclientstatus are refreshed. Branch, family,
                // maker, checker, batch numbers and the other inserted columns keep the values
                // written when the row was first created. The key columns cannot appear in this
                // SET list, because Oracle rejects a MERGE that updates a column referenced in its
                // ON clause.
                lcSqlStatement = lcSqlStatement + "update set " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclmast.cclientname = tblextclmast.cclientname, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclmast.cclientstatus = tblextclmast.cclientstatus   " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then " + System.Environment.NewLine;
                // The insert column list and the values list below are paired by position: the
                // ninth name takes the ninth value. Adding or removing a column means editing both
                // lists at the same place. Otherwise Oracle reports a column-count mismatch, or,
                // when the types happen to agree, stores values under the wrong columns without
                // any error.
                lcSqlStatement = lcSqlStatement + "insert (nfirmnumber, cclientboid, cbranchcode, cldclientcode, cfamilycode, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cdpinternalreferenceno, cclientname, cclientstatus, cstatusflag, csignscanned, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cmaker, cchecker, nentrymethod, nbatchno, nclosurebatchno, ckrauploadflag, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "nkrabatchno, cgroupcode, ncommonclientnumber)  " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values (tblextclmast.nfirmnumber, tblextclmast.cclientboid, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclmast.cbranchcode, tblextclmast.cldclientcode, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclmast.cfamilycode, tblextclmast.cdpinternalreferenceno, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclmast.cclientname, tblextclmast.cclientstatus, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclmast.cstatusflag, tblextclmast.csignscanned, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclmast.cmaker, tblextclmast.cchecker, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclmast.nentrymethod, tblextclmast.nbatchno, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclmast.nclosurebatchno, tblextclmast.ckrauploadflag, " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclmast.nkrabatchno, tblextclmast.cgroupcode, " + System.Environment.NewLine;
                // The closing parenthesis ends the values list and the semicolon ends the MERGE as
                // a PL/SQL statement; without the semicolon the COMMIT that follows would be
                // parsed as part of the MERGE and the block would not compile.
                lcSqlStatement = lcSqlStatement + "tblextclmast.ncommonclientnumber);" + System.Environment.NewLine;

                // This COMMIT makes the merge permanent as soon as the block finishes, whatever
                // later steps do. It also ends the transaction before the next statement. That
                // matters when the append hint yields a direct-path insert, because Oracle refuses
                // to read or change a table loaded that way in the same transaction until it
                // commits. Later steps read tblclmast again and merge twice each into
                // tblclsignature and tblpoamultiplesigns.
                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                // GetSqlStringCommand wraps the block as a text command with no parameters; all
                // row data reaches Oracle through the source table columns, and only fixed
                // statement text is placed in lcSqlStatement.
                DbCommand ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                // Runs the block and waits for it to finish; the merge and its commit both happen
                // on the database server. Any Oracle error raised inside, such as a date that does
                // not fit its mask, a constraint violation or ORA-30926 from duplicate source
                // keys, comes back here as an exception. Control then jumps to the catch, so none
                // of the later steps run in this call.
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                //tblcldetails
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Second step: the wide per-client detail table, filled from tblextcldetails with
                // the same firm-and-client key as tblclmast. This step does not read tblclmast. A
                // client present in tblextcldetails but not in tblextclmast still gets a detail
                // row here, unless a constraint on the target prevents it.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblcldetails) append */ into tblcldetails" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextcldetails" + System.Environment.NewLine;
                // A key column that is NULL on either side never compares equal in the ON clause.
                // Such a source row always takes the insert branch, so running the import again
                // inserts it again unless a constraint on the target rejects the duplicate.
                lcSqlStatement = lcSqlStatement + "on (tblcldetails.nfirmnumber = tblextcldetails.nfirmnumber and tblcldetails.cclientboid = tblextcldetails.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                // The update branch copies nearly every descriptive column from the source row
                // over the stored one, including NULL source values. A matched source row
                // therefore replaces the whole stored record rather than patching only the fields
                // that changed.
                lcSqlStatement = lcSqlStatement + "set tblcldetails.ncustomercategorycode = tblextcldetails.ncustomercategorycode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.ncustomerstatuscode = tblextcldetails.ncustomerstatuscode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.nbosubstatus = tblextcldetails.nbosubstatus," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.ccustomereducationcode = tblextcldetails.ccustomereducationcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientfirstname = tblextcldetails.cclientfirstname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientmiddlename = tblextcldetails.cclientmiddlename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientlastname = tblextcldetails.cclientlastname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.ctitle = tblextcldetails.ctitle," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.csuffix = tblextcldetails.csuffix, tblcldetails.csex = tblextcldetails.csex," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cfatherhusbandname = tblextcldetails.cfatherhusbandname," + System.Environment.NewLine;
                // Date columns arrive as text and are converted with the mask 'ddmmyyyy': a
                // two-digit day, a two-digit month and a four-digit year with no separators, eight
                // characters in all. to_date of NULL gives NULL, so an empty closing date stays
                // empty. Text that does not fit the mask, or names an impossible day, makes Oracle
                // raise an error. That aborts the whole merge, so no row of tblcldetails changes
                // in that run.
                lcSqlStatement = lcSqlStatement + "tblcldetails.daccountclosingdate = to_date(tblextcldetails.daccountclosingdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientaddress1 = tblextcldetails.cclientaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientaddress2 = tblextcldetails.cclientaddress2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientaddress3 = tblextcldetails.cclientaddress3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientcity = tblextcldetails.cclientcity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientstate = tblextcldetails.cclientstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientcountry = tblextcldetails.cclientcountry," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientpincode = tblextcldetails.cclientpincode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclienttelephoneno = tblextcldetails.cclienttelephoneno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientfaxno = tblextcldetails.cclientfaxno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.citpannumber = tblextcldetails.citpannumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.citcirclewarddistrict = tblextcldetails.citcirclewarddistrict," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cemailaddress = tblextcldetails.cemailaddress," + System.Environment.NewLine;
                // The birth date uses the same eight-character mask. The same source field is
                // converted again in the insert values further down, so a mask change must be made
                // in both branches or matched and new clients will be parsed differently.
                lcSqlStatement = lcSqlStatement + "tblcldetails.ddateofbirth = to_date(tblextcldetails.ddateofbirth,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.ncustomeroccupation = tblextcldetails.ncustomeroccupation," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.nstatementfrequency = tblextcldetails.nstatementfrequency," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.ctaxdeductionstatus = tblextcldetails.ctaxdeductionstatus," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.nclientbankid = tblextcldetails.nclientbankid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientbankcode = tblextcldetails.cclientbankcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cclientbankbranch = tblextcldetails.cclientbankbranch," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cbankaccountnumber = tblextcldetails.cbankaccountnumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.nbankaccounttype = tblextcldetails.nbankaccounttype," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cminorstatus = tblextcldetails.cminorstatus," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.xuserdefined1 = tblextcldetails.xuserdefined1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.xuserdefined2 = tblextcldetails.xuserdefined2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.nuserdefined3 = tblextcldetails.nuserdefined3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.nuserdefined4 = tblextcldetails.nuserdefined4," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.nuserdefined5 = tblextcldetails.nuserdefined5," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.ncurrency = tblextcldetails.ncurrency," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.crbireferenceno = tblextcldetails.crbireferenceno," + System.Environment.NewLine;
                // crbiapprovaldate carries a c prefix like the text columns, but the code passes
                // it through to_date like the d-prefixed ones. Its source text must therefore also
                // be eight characters of day, month and year. The same holds for
                // csebirocregistrationdate, which is converted the same way in both branches.
                lcSqlStatement = lcSqlStatement + "tblcldetails.crbiapprovaldate = to_date(tblextcldetails.crbiapprovaldate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.ddateofincorporation = to_date(tblextcldetails.ddateofincorporation,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.csebirocregistrationno = tblextcldetails.csebirocregistrationno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.csebirocregistrationdate = to_date(tblextcldetails.csebirocregistrationdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cstaffrelative = tblextcldetails.cstaffrelative," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.csmartcardrequired = tblextcldetails.csmartcardrequired," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.csmartcardnumber = tblextcldetails.csmartcardnumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.nsmartcardpin = tblextcldetails.nsmartcardpin," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.dminordateofbirth = to_date(tblextcldetails.dminordateofbirth,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cdividendbank = tblextcldetails.cdividendbank," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.ndividendbankid = tblextcldetails.ndividendbankid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cdividendbankcode = tblextcldetails.cdividendbankcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cdividendbankbranch = tblextcldetails.cdividendbankbranch," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cdividendbankacno = tblextcldetails.cdividendbankacno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.ndividendbankactype = tblextcldetails.ndividendbankactype," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cecs = tblextcldetails.cecs," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cnationality = tblextcldetails.cnationality," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.ctelindicator = tblextcldetails.ctelindicator," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cgeocode = tblextcldetails.cgeocode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.naicode = tblextcldetails.naicode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.nlanguagecode = tblextcldetails.nlanguagecode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.csignattached = tblextcldetails.csignattached," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cpclientaddress1 = tblextcldetails.cpclientaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cpclientaddress2 = tblextcldetails.cpclientaddress2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cpclientaddress3 = tblextcldetails.cpclientaddress3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cpclientcity = tblextcldetails.cpclientcity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cpclientstate = tblextcldetails.cpclientstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cpclientcountry = tblextcldetails.cpclientcountry," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cpclientpincode = tblextcldetails.cpclientpincode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cptelindicator = tblextcldetails.cptelindicator," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cpclienttelephoneno = tblextcldetails.cpclienttelephoneno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cpclientfaxno = tblextcldetails.cpclientfaxno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcldetails.cpemailaddress = tblextcldetails.cpemailaddress," + System.Environment.NewLine;
                // This is the last assignment in the SET list, so it has no trailing comma. A
                // column appended after it needs a comma added here, or the block fails to parse.
                lcSqlStatement = lcSqlStatement + "tblcldetails.ncustomerproductno = tblextcldetails.ncustomerproductno" + System.Environment.NewLine;
                // Columns that are in the insert list but not in the update list are written only
                // when the client is first created. These are cpurchasewaiver, cpoaid,
                // daccountopeningdate, nbillingfrequency, cfeesmaincode and
                // cdpinternalreferenceno. Later imports leave them unchanged even when the source
                // values differ.
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, cpurchasewaiver," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + " ncustomercategorycode, ncustomerstatuscode, nbosubstatus, ccustomereducationcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + " cpoaid, daccountopeningdate, cclientfirstname, cclientmiddlename, cclientlastname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + " ctitle, csuffix, csex, cfatherhusbandname, daccountclosingdate, cclientaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cclientaddress2, cclientaddress3, cclientcity, cclientstate, cclientcountry," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cclientpincode, cclienttelephoneno, cclientfaxno, citpannumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "citcirclewarddistrict, cemailaddress, ddateofbirth, ncustomeroccupation," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "nstatementfrequency, ctaxdeductionstatus, nclientbankid, cclientbankcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cclientbankbranch, cbankaccountnumber, nbankaccounttype, cminorstatus," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "xuserdefined1, xuserdefined2, nuserdefined3, nuserdefined4, nuserdefined5," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "ncurrency, crbireferenceno, crbiapprovaldate, ddateofincorporation," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "csebirocregistrationno, csebirocregistrationdate, cstaffrelative," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "csmartcardrequired, csmartcardnumber, nsmartcardpin, nbillingfrequency," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cfeesmaincode, dminordateofbirth, cdividendbank, ndividendbankid, cdividendbankcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cdividendbankbranch, cdividendbankacno, ndividendbankactype, cecs, cnationality," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "ctelindicator, cgeocode, naicode, nlanguagecode, csignattached, cpclientaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cpclientaddress2, cpclientaddress3, cpclientcity, cpclientstate, cpclientcountry," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cpclientpincode, cptelindicator, cpclienttelephoneno, cpclientfaxno, cpemailaddress," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "ncustomerproductno)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                // Values follow the column list above one for one, and each date is wrapped in
                // to_date exactly where its name sits in the list. Moving a column in one list
                // without the other shifts every later value by one position.
                lcSqlStatement = lcSqlStatement + "(tblextcldetails.nfirmnumber, tblextcldetails.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cdpinternalreferenceno, tblextcldetails.cpurchasewaiver," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.ncustomercategorycode, tblextcldetails.ncustomerstatuscode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.nbosubstatus, tblextcldetails.ccustomereducationcode," + System.Environment.NewLine;
                // The account opening date is converted only here, so the first import that
                // creates the row fixes it for good.
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cpoaid, to_date(tblextcldetails.daccountopeningdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cclientfirstname, tblextcldetails.cclientmiddlename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cclientlastname, tblextcldetails.ctitle," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.csuffix, tblextcldetails.csex," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cfatherhusbandname, to_date(tblextcldetails.daccountclosingdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cclientaddress1, tblextcldetails.cclientaddress2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cclientaddress3, tblextcldetails.cclientcity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cclientstate, tblextcldetails.cclientcountry," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cclientpincode, tblextcldetails.cclienttelephoneno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cclientfaxno, tblextcldetails.citpannumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.citcirclewarddistrict, tblextcldetails.cemailaddress," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "to_date(tblextcldetails.ddateofbirth,'ddmmyyyy'), tblextcldetails.ncustomeroccupation," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.nstatementfrequency, tblextcldetails.ctaxdeductionstatus," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.nclientbankid, tblextcldetails.cclientbankcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cclientbankbranch, tblextcldetails.cbankaccountnumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.nbankaccounttype, tblextcldetails.cminorstatus," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.xuserdefined1, tblextcldetails.xuserdefined2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.nuserdefined3, tblextcldetails.nuserdefined4," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.nuserdefined5, tblextcldetails.ncurrency," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.crbireferenceno, to_date(tblextcldetails.crbiapprovaldate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "to_date(tblextcldetails.ddateofincorporation,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.csebirocregistrationno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "to_date(tblextcldetails.csebirocregistrationdate,'ddmmyyyy'), tblextcldetails.cstaffrelative," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.csmartcardrequired, tblextcldetails.csmartcardnumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.nsmartcardpin, tblextcldetails.nbillingfrequency," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cfeesmaincode, to_date(tblextcldetails.dminordateofbirth,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cdividendbank, tblextcldetails.ndividendbankid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cdividendbankcode, tblextcldetails.cdividendbankbranch," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cdividendbankacno, tblextcldetails.ndividendbankactype," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cecs, tblextcldetails.cnationality," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.ctelindicator, tblextcldetails.cgeocode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.naicode, tblextcldetails.nlanguagecode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.csignattached, tblextcldetails.cpclientaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cpclientaddress2, tblextcldetails.cpclientaddress3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cpclientcity, tblextcldetails.cpclientstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cpclientcountry, tblextcldetails.cpclientpincode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cptelindicator, tblextcldetails.cpclienttelephoneno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.cpclientfaxno, tblextcldetails.cpemailaddress," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcldetails.ncustomerproductno);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                // Frees the command used by the previous step before the variable is pointed at a
                // new one. The same dispose, reset and recreate sequence repeats between every
                // pair of steps, so only one command object is alive at a time.
                ObjCmdOra.Dispose();
                ObjCmdOra = null;
                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                // Example of the partial state after a failure: if this step throws, tblclmast
                // already holds this run's clients but tblcldetails does not. On a rerun the
                // tblclmast merge now finds those clients, refreshes only their name and status,
                // and this step then inserts their detail rows.
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblcuststholder
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Third step: fills tblcuststholder from tblextcustst with one row per firm and
                // client. The csh and cth column groups sit side by side in that single row rather
                // than forming separate rows.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblcuststholder) append */ into tblcuststholder" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextcustst" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblcuststholder.nfirmnumber = tblextcustst.nfirmnumber and tblcuststholder.cclientboid = tblextcustst.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "set tblcuststholder.cshfirstname = tblextcustst.cshfirstname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cshmiddlename = tblextcustst.cshmiddlename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cshlastname = tblextcustst.cshlastname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cshtitle = tblextcustst.cshtitle," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cshsuffix = tblextcustst.cshsuffix," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cshfatherhusbandname = tblextcustst.cshfatherhusbandname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cshitpannumber = tblextcustst.cshitpannumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cshitwarddistrict = tblextcustst.cshitwarddistrict," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cthfirstname = tblextcustst.cthfirstname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cthmiddlename = tblextcustst.cthmiddlename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cthlastname = tblextcustst.cthlastname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cthtitle = tblextcustst.cthtitle," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cthsuffix = tblextcustst.cthsuffix," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cthfatherhusbandname = tblextcustst.cthfatherhusbandname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cthitpannumber = tblextcustst.cthitpannumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cthitwarddistrict = tblextcustst.cthitwarddistrict," + System.Environment.NewLine;
                // cshuid and cthuid are the last pair the update refreshes. Everything in the
                // insert list beyond the name, PAN, ward and id groups lies outside the update
                // branch.
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cshuid = tblextcustst.cshuid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcuststholder.cthuid = tblextcustst.cthuid" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, cshfirstname, cshmiddlename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cshlastname, cshtitle, cshsuffix, cshfatherhusbandname, cshitpannumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cshitwarddistrict, cthfirstname, cthmiddlename, cthlastname, cthtitle, cthsuffix," + System.Environment.NewLine;
                // The csecondholder and cthirdholder address, city, state, country, pin and phone
                // columns are written only on insert. A later import changes the names and ids
                // through the update branch but leaves these address columns as first stored.
                lcSqlStatement = lcSqlStatement + "cthfatherhusbandname, cthitpannumber, cthitwarddistrict, csecondholderadd1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "csecondholderadd2, csecondholderadd3, csecondholdercity, csecondholderstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "csecondholdercountry, csecondholderpin, csecondholderphone, cthirdholderadd1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cthirdholderadd2, cthirdholderadd3, cthirdholdercity, cthirdholderstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cthirdholdercountry, cthirdholderpin, cthirdholderphone, cshuid, cthuid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextcustst.nfirmnumber, tblextcustst.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cdpinternalreferenceno, tblextcustst.cshfirstname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cshmiddlename, tblextcustst.cshlastname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cshtitle, tblextcustst.cshsuffix," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cshfatherhusbandname, tblextcustst.cshitpannumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cshitwarddistrict, tblextcustst.cthfirstname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cthmiddlename, tblextcustst.cthlastname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cthtitle, tblextcustst.cthsuffix," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cthfatherhusbandname, tblextcustst.cthitpannumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cthitwarddistrict, tblextcustst.csecondholderadd1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.csecondholderadd2, tblextcustst.csecondholderadd3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.csecondholdercity, tblextcustst.csecondholderstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.csecondholdercountry, tblextcustst.csecondholderpin," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.csecondholderphone, tblextcustst.cthirdholderadd1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cthirdholderadd2, tblextcustst.cthirdholderadd3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cthirdholdercity, tblextcustst.cthirdholderstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cthirdholdercountry, tblextcustst.cthirdholderpin," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cthirdholderphone, tblextcustst.cshuid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustst.cthuid);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                // When this step succeeds, tblclmast, tblcldetails and tblcuststholder all reflect
                // the same source data. Whether the source tables themselves agree on which
                // clients exist is not checked by these statements.
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblcustnominee
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Fourth step: fills tblcustnominee from tblextcustnm. Unlike the earlier steps,
                // the key adds nnomineeno, so one client can own several rows here, one per
                // nominee number.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblcustnominee) append */ into tblcustnominee" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextcustnm" + System.Environment.NewLine;
                // Example: a client arriving with nominee numbers 1, 2 and 3, none of them stored
                // yet, gets three inserted rows. A later import that carries only number 2 updates
                // that row and leaves rows 1 and 3 untouched, because MERGE never deletes target
                // rows that have no source match.
                lcSqlStatement = lcSqlStatement + "on (tblcustnominee.nfirmnumber = tblextcustnm.nfirmnumber and tblcustnominee.cclientboid = tblextcustnm.cclientboid and tblcustnominee.nnomineeno = tblextcustnm.nnomineeno)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "set tblcustnominee.cnomineename = tblextcustnm.cnomineename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineeaddress1 = tblextcustnm.cnomineeaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineeaddress2 = tblextcustnm.cnomineeaddress2," + System.Environment.NewLine;
                // The nominee's dminordateofbirth uses the eight-character day-month-year mask.
                // NULL text stays NULL, and malformed text aborts this step and everything after
                // it.
                lcSqlStatement = lcSqlStatement + "tblcustnominee.dminordateofbirth = to_date(tblextcustnm.dminordateofbirth,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineemiddlename = tblextcustnm.cnomineemiddlename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineelastname = tblextcustnm.cnomineelastname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineeaddress3 = tblextcustnm.cnomineeaddress3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineecity = tblextcustnm.cnomineecity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineestate = tblextcustnm.cnomineestate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineecountry = tblextcustnm.cnomineecountry," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineepin = tblextcustnm.cnomineepin," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cminor = tblextcustnm.cminor," + System.Environment.NewLine;
                // dnomineesetupdate is refreshed on every match, so the stored setup date follows
                // the latest source value rather than the first one.
                lcSqlStatement = lcSqlStatement + "tblcustnominee.dnomineesetupdate = to_date(tblextcustnm.dnomineesetupdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineeemail = tblextcustnm.cnomineeemail," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineephone = tblextcustnm.cnomineephone," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineepan = tblextcustnm.cnomineepan," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cnomineeuid = tblextcustnm.cnomineeuid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.nrelationcode = tblextcustnm.nrelationcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnominee.cresidualcode = tblextcustnm.cresidualcode," + System.Environment.NewLine;
                // nsharepercent is copied exactly as the source holds it; the statement does
                // nothing to relate the percentages of one client's nominees to each other. As the
                // final SET item it carries no comma.
                lcSqlStatement = lcSqlStatement + "tblcustnominee.nsharepercent = tblextcustnm.nsharepercent" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                // nregno and cdpinternalreferenceno appear only in the insert list, so a nominee
                // keeps the values it was created with. nnomineeno is inserted too, but it is part
                // of the key and so can never change through the update branch.
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, nregno, cnomineename, cnomineeaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cnomineeaddress2, dminordateofbirth, cnomineemiddlename, cnomineelastname, cnomineeaddress3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cnomineecity, cnomineestate, cnomineecountry, cnomineepin, cminor, dnomineesetupdate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cnomineeemail, cnomineephone, cnomineepan, cnomineeuid, nnomineeno, nrelationcode, cresidualcode, nsharepercent)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextcustnm.nfirmnumber, tblextcustnm.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnm.cdpinternalreferenceno, tblextcustnm.nregno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnm.cnomineename, tblextcustnm.cnomineeaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnm.cnomineeaddress2, to_date(tblextcustnm.dminordateofbirth,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnm.cnomineemiddlename, tblextcustnm.cnomineelastname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnm.cnomineeaddress3, tblextcustnm.cnomineecity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnm.cnomineestate, tblextcustnm.cnomineecountry," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnm.cnomineepin, tblextcustnm.cminor," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "to_date(tblextcustnm.dnomineesetupdate,'ddmmyyyy'), tblextcustnm.cnomineeemail," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnm.cnomineephone, tblextcustnm.cnomineepan," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnm.cnomineeuid, tblextcustnm.nnomineeno, tblextcustnm.nrelationcode, tblextcustnm.cresidualcode, tblextcustnm.nsharepercent);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                // Runs the nominee merge. It reads only tblextcustnm, so its outcome does not
                // depend on the holder step before it, only on that step having succeeded so
                // execution reached here.
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblcustnmguardian
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Fifth step: nominee guardians from tblextcustnmgrd, matched on firm, client and
                // nominee number, so at most one guardian row is kept per nominee. It runs after
                // the nominee step, so when both succeed the two tables reflect the same import.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblcustnmguardian) append */ into tblcustnmguardian" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextcustnmgrd" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblcustnmguardian.nfirmnumber = tblextcustnmgrd.nfirmnumber and tblcustnmguardian.cclientboid = tblextcustnmgrd.cclientboid and tblcustnmguardian.nnomineeno = tblextcustnmgrd.nnomineeno)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "set tblcustnmguardian.cnmguardianfirstname = tblextcustnmgrd.cnmguardianfirstname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.cnmguardianmiddlename = tblextcustnmgrd.cnmguardianmiddlename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.cnmguardianlastname = tblextcustnmgrd.cnmguardianlastname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.cnmguardianaddress1 = tblextcustnmgrd.cnmguardianaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.cnmguardianaddress2 = tblextcustnmgrd.cnmguardianaddress2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.cnmguardianaddress3 = tblextcustnmgrd.cnmguardianaddress3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.cnmguardiancity = tblextcustnmgrd.cnmguardiancity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.cnmguardianstate = tblextcustnmgrd.cnmguardianstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.cnmguardiancountry = tblextcustnmgrd.cnmguardiancountry," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.cnmguardianpin = tblextcustnmgrd.cnmguardianpin," + System.Environment.NewLine;
                // nrelationcode, cresidualcode and nsharepercent are refreshed on the guardian row
                // as well, independently of the values the nominee step wrote into tblcustnominee.
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.nrelationcode = tblextcustnmgrd.nrelationcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.cresidualcode = tblextcustnmgrd.cresidualcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustnmguardian.nsharepercent = tblextcustnmgrd.nsharepercent" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, cnmguardianfirstname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cnmguardianmiddlename, cnmguardianlastname, cnmguardianaddress1, cnmguardianaddress2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cnmguardianaddress3, cnmguardiancity, cnmguardianstate, cnmguardiancountry, cnmguardianpin," + System.Environment.NewLine;
                // The insert writes cdpinternalreferenceno, which the update never touches, so
                // that reference is fixed when the guardian row is created.
                lcSqlStatement = lcSqlStatement + "nnomineeno, nrelationcode, cresidualcode, nsharepercent)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextcustnmgrd.nfirmnumber, tblextcustnmgrd.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnmgrd.cdpinternalreferenceno, tblextcustnmgrd.cnmguardianfirstname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnmgrd.cnmguardianmiddlename, tblextcustnmgrd.cnmguardianlastname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnmgrd.cnmguardianaddress1, tblextcustnmgrd.cnmguardianaddress2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnmgrd.cnmguardianaddress3, tblextcustnmgrd.cnmguardiancity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnmgrd.cnmguardianstate, tblextcustnmgrd.cnmguardiancountry," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnmgrd.cnmguardianpin, tblextcustnmgrd.nnomineeno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustnmgrd.nrelationcode, tblextcustnmgrd.cresidualcode, tblextcustnmgrd.nsharepercent);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                // Runs the guardian merge. A source row here needs no matching nominee row in this
                // statement; any such link would have to come from a constraint on the target.
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblcustminor
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Sixth step: client-level guardian data in tblcustminor comes from tblextcustgrd.
                // It is keyed per firm and client, giving one row per client, unlike the
                // per-nominee guardian table above.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblcustminor) append */ into tblcustminor" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextcustgrd" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblcustminor.nfirmnumber = tblextcustgrd.nfirmnumber and tblcustminor.cclientboid = tblextcustgrd.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "set tblcustminor.cguardianname = tblextcustgrd.cguardianname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardianrelationship = tblextcustgrd.cguardianrelationship," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardianaddress1 = tblextcustgrd.cguardianaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardianaddress2 = tblextcustgrd.cguardianaddress2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardianaddress3 = tblextcustgrd.cguardianaddress3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardiancity = tblextcustgrd.cguardiancity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardianstate = tblextcustgrd.cguardianstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardiancountry = tblextcustgrd.cguardiancountry," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardianpincode = tblextcustgrd.cguardianpincode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardiantelephoneno = tblextcustgrd.cguardiantelephoneno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardianfaxno = tblextcustgrd.cguardianfaxno," + System.Environment.NewLine;
                // cguardianemail closes the SET list. Of the inserted columns outside the key,
                // cdpinternalreferenceno is the only one a later import does not refresh.
                lcSqlStatement = lcSqlStatement + "tblcustminor.cguardianemail = tblextcustgrd.cguardianemail" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, cguardianname, cguardianrelationship," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cguardianaddress1, cguardianaddress2, cguardianaddress3, cguardiancity, cguardianstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cguardiancountry, cguardianpincode, cguardiantelephoneno, cguardianfaxno, cguardianemail)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextcustgrd.nfirmnumber, tblextcustgrd.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustgrd.cdpinternalreferenceno, tblextcustgrd.cguardianname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustgrd.cguardianrelationship, tblextcustgrd.cguardianaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustgrd.cguardianaddress2, tblextcustgrd.cguardianaddress3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustgrd.cguardiancity, tblextcustgrd.cguardianstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustgrd.cguardiancountry, tblextcustgrd.cguardianpincode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextcustgrd.cguardiantelephoneno, tblextcustgrd.cguardianfaxno,tblextcustgrd.cguardianemail);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                // Runs the minor-guardian merge; after this point every client-level step up to
                // the POA data has committed.
                OraConnection.ExecuteNonQuery(ObjCmdOra);


                // tblbopoaholder
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Seventh step: holder-level POA links from tblextbopoahold. The same source feeds
                // tbltempbopoaholder in the last merge step, through an identical key and column
                // mapping.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblbopoaholder) append */ into tblbopoaholder" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextbopoahold" + System.Environment.NewLine;
                // The match uses seven columns, including cpoastatus and deffectivefromdate
                // converted from eight-character text. A source row whose status or from-date
                // differs from the stored row finds no match and is inserted as an extra row,
                // while the old row stays. Example: stored status A and incoming status B for the
                // same client, POA id, holder and master id leave two rows after the merge.
                lcSqlStatement = lcSqlStatement + "on (tblbopoaholder.nfirmnumber = tblextbopoahold.nfirmnumber and tblbopoaholder.cclientboid = tblextbopoahold.cclientboid and tblbopoaholder.cpoaid = tblextbopoahold.cpoaid and tblbopoaholder.nholder = tblextbopoahold.nholder and tblbopoaholder.cmasterpoaid = tblextbopoahold.cmasterpoaid and tblbopoaholder.cpoastatus = tblextbopoahold.cpoastatus and tblbopoaholder.deffectivefromdate = to_date(tblextbopoahold.deffectivefromdate,'ddmmyyyy'))" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                // Only columns outside the seven-column key can change on a match: cfilename,
                // dsetupdate, deffectiveenddate, cpoatooperateaccount, cgpabpaflag, cremarks and
                // ccdslstatus. Key columns cannot be updated inside a MERGE.
                lcSqlStatement = lcSqlStatement + "set tblbopoaholder.cfilename = tblextbopoahold.cfilename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblbopoaholder.dsetupdate = to_date(tblextbopoahold.dsetupdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblbopoaholder.deffectiveenddate = to_date(tblextbopoahold.deffectiveenddate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblbopoaholder.cpoatooperateaccount = tblextbopoahold.cpoatooperateaccount," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblbopoaholder.cgpabpaflag = tblextbopoahold.cgpabpaflag," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblbopoaholder.cremarks = tblextbopoahold.cremarks," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblbopoaholder.ccdslstatus = tblextbopoahold.ccdslstatus" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                // cdpinternalreferenceno is set on insert only; every other inserted column either
                // belongs to the key or is refreshed by the update branch.
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, cpoaid, nholder, cmasterpoaid, cfilename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "dsetupdate, deffectivefromdate, deffectiveenddate, cpoatooperateaccount, cgpabpaflag," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cpoastatus, cremarks, ccdslstatus)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextbopoahold.nfirmnumber, tblextbopoahold.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextbopoahold.cdpinternalreferenceno, tblextbopoahold.cpoaid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextbopoahold.nholder, tblextbopoahold.cmasterpoaid, tblextbopoahold.cfilename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "to_date(tblextbopoahold.dsetupdate,'ddmmyyyy'), to_date(tblextbopoahold.deffectivefromdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "to_date(tblextbopoahold.deffectiveenddate,'ddmmyyyy'), tblextbopoahold.cpoatooperateaccount," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextbopoahold.cgpabpaflag, tblextbopoahold.cpoastatus, tblextbopoahold.cremarks," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextbopoahold.ccdslstatus);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                ObjCmdOra.Dispose();
                ObjCmdOra = null;
                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                // Runs the holder POA merge. A malformed deffectivefromdate fails inside the ON
                // clause itself, so the step aborts before any row is updated or inserted.
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblcustforeign
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Eighth step: reads tblextclmast, the same source as the first step, and creates
                // a tblcustforeign row for each client that lacks one. There is no WHEN MATCHED
                // branch, so an existing row, including any foreign address already filled in, is
                // never overwritten by the import.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblcustforeign) apeend */ into tblcustforeign" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclmast" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblcustforeign.nfirmnumber = tblextclmast.nfirmnumber and tblcustforeign.cclientboid = tblextclmast.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, cforeignaddress1, cforeignaddress2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cforeignaddress3, cforeigncity, cforeignstate, cforeigncountry, cforeignzip, cforeignphone," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cforeignfax)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                // Only the firm, client and reference number come from the source. The nine
                // address, city, state, country, zip, phone and fax columns get the literal ''
                // values on this line and the next, which keeps the column and value counts equal
                // at twelve.
                lcSqlStatement = lcSqlStatement + "(tblextclmast.nfirmnumber, tblextclmast.cclientboid, tblextclmast.cdpinternalreferenceno, '', ''," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "'', '', '', '', '', '', '');" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;
                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblclbackoffdetails
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Ninth step: back-office settings per client from tblextclbkoff, keyed on firm
                // and client, so each client has one back-office row.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblclbackoffdetails) apeesnd */ into tblclbackoffdetails" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclbkoff" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblclbackoffdetails.nfirmnumber = tblextclbkoff.nfirmnumber and tblclbackoffdetails.cclientboid = tblextclbkoff.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                // The closure approval date is converted from eight-character text on update and
                // again in the insert values. The requested closure date, by contrast, is
                // converted only on insert, so a later import cannot change it.
                lcSqlStatement = lcSqlStatement + "set tblclbackoffdetails.dclosureapprovaldate = to_date(tblextclbkoff.dclosureapprovaldate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.ctelindicator2 = tblextclbkoff.ctelindicator2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.cclienttelephoneno2 = tblextclbkoff.cclienttelephoneno2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.cadditionalphone = tblextclbkoff.cadditionalphone," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.cemailaddresscc = tblextclbkoff.cemailaddresscc," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.cemailaddressbcc = tblextclbkoff.cemailaddressbcc," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.csmartstatus = tblextclbkoff.csmartstatus," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.nexchangeid = tblextclbkoff.nexchangeid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.cclearingmemberid = tblextclbkoff.cclearingmemberid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.nclearingcorporationid = tblextclbkoff.nclearingcorporationid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.ctradingid = tblextclbkoff.ctradingid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.cemailforsms = tblextclbkoff.cemailforsms," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclbackoffdetails.cemailstatus = tblextclbkoff.cemailstatus" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                // Most columns here are insert-only. comittransactionstatement,
                // comitboholdingstatement, comitbill, ceasifacility, ceasiestfacility,
                // cfinancetransfer, cfreezaccount, cpassword, the three mobile numbers,
                // nrateofinterest, ngraceperiod, the cnriindian group, cintroducedby,
                // cgeneralremarks, cfreezereason, nadvanceamount and cdigitalstatus are written
                // once, when the row is created. Only the thirteen columns in the SET list above
                // follow later imports.
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, comittransactionstatement," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "comitboholdingstatement, comitbill, ceasifacility, ceasiestfacility, ninitiatedbydp," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "nclosurereasoncode, drequestedclosuredate, dclosureapprovaldate, cfinancetransfer," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cfreezaccount, cpassword, cmobilenumber1, cmobilenumber2, cmobilenumber3, ctelindicator2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cclienttelephoneno2, cadditionalphone, cemailaddresscc, cemailaddressbcc, nrateofinterest," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "ngraceperiod, cnriindianaddress1, cnriindianaddress2, cnriindianaddress3, cnriindiancity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cnriindianstate, cnriindianpin, cnriindianphone, cnriindianfax, cintroducedby," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cgeneralremarks, cfreezereason, nadvanceamount, comittranstmtwhilebillprn," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cinternettradingclient, csmartstatus, nexchangeid, cclearingmemberid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "nclearingcorporationid, ctradingid, cdigitalstatus, cemailforsms, cemailstatus)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclbkoff.nfirmnumber, tblextclbkoff.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cdpinternalreferenceno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.comittransactionstatement," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.comitboholdingstatement, tblextclbkoff.comitbill," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.ceasifacility, tblextclbkoff.ceasiestfacility," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.ninitiatedbydp, tblextclbkoff.nclosurereasoncode," + System.Environment.NewLine;
                // Both closure dates use the eight-character mask. NULL text gives NULL, so a
                // client without a closure request is inserted with empty closure dates rather
                // than failing.
                lcSqlStatement = lcSqlStatement + "to_date(tblextclbkoff.drequestedclosuredate,'ddmmyyyy'), to_date(tblextclbkoff.dclosureapprovaldate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cfinancetransfer, tblextclbkoff.cfreezaccount," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cpassword, tblextclbkoff.cmobilenumber1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cmobilenumber2, tblextclbkoff.cmobilenumber3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.ctelindicator2, tblextclbkoff.cclienttelephoneno2," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cadditionalphone, tblextclbkoff.cemailaddresscc," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cemailaddressbcc, tblextclbkoff.nrateofinterest," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.ngraceperiod, tblextclbkoff.cnriindianaddress1," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cnriindianaddress2, tblextclbkoff.cnriindianaddress3," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cnriindiancity, tblextclbkoff.cnriindianstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cnriindianpin, tblextclbkoff.cnriindianphone," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cnriindianfax, tblextclbkoff.cintroducedby," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cgeneralremarks, tblextclbkoff.cfreezereason," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.nadvanceamount, tblextclbkoff.comittranstmtwhilebillprn," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cinternettradingclient, tblextclbkoff.csmartstatus," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.nexchangeid, tblextclbkoff.cclearingmemberid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.nclearingcorporationid, tblextclbkoff.ctradingid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cdigitalstatus, tblextclbkoff.cemailforsms," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclbkoff.cemailstatus);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                ObjCmdOra.Dispose();
                ObjCmdOra = null;
                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblcustfee
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Tenth step: the source here is the live tblclmast rather than a tblext table. It
                // therefore covers every client stored there, not only those in this import, and
                // it must run after the first step has merged new clients into tblclmast. A client
                // that reached tblclmast only in this run gets its fee row here.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblcustfee) append */ into tblcustfee" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblclmast" + System.Environment.NewLine;
                // Insert-only on firm and client: a client that already has any fee row is
                // skipped, so a fee assignment that is already stored is never replaced by this
                // step.
                lcSqlStatement = lcSqlStatement + "on (tblcustfee.nfirmnumber = tblclmast.nfirmnumber and tblcustfee.cclientboid = tblclmast.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, cfeesmaincode,dfromdate, dtodate)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                // Every new fee row gets the fixed cfeesmaincode 'NIL' and a constant pair of from
                // and to values written as text literals, not wrapped in to_date. How that text
                // becomes a stored value depends on the column types of tblcustfee.
                lcSqlStatement = lcSqlStatement + "(tblclmast.nfirmnumber, tblclmast.cclientboid, tblclmast.cdpinternalreferenceno, 'NIL', '01-jan-1980','31-dec-2999');" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblclflagdetails
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Eleventh step: flag and preference settings per client from tblextclflag, keyed
                // on firm and client.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblclflagdetails) append */ into tblclflagdetails" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclflag" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblclflagdetails.nfirmnumber = tblextclflag.nfirmnumber and tblclflagdetails.cclientboid = tblextclflag.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "set tblclflagdetails.nartype = tblextclflag.nartype," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cuid = tblextclflag.cuid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cdownloademailidtorta = tblextclflag.cdownloademailidtorta," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cplprocessingstandinst = tblextclflag.cplprocessingstandinst," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.crgess = tblextclflag.crgess," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cbsdaaccount = tblextclflag.cbsdaaccount," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.creasoncode = tblextclflag.creasoncode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cbackofficefreez = tblextclflag.cbackofficefreez," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cbackofffreezreason = tblextclflag.cbackofffreezreason," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cfaxindeminity = tblextclflag.cfaxindeminity," + System.Environment.NewLine;
                // dbsdaestddate is the only date refreshed on a match. ddateofreceipt is converted
                // only in the insert values, so it keeps the value from the first import.
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.dbsdaestddate = to_date(tblextclflag.dbsdaestddate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.ctrust = tblextclflag.ctrust," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cemailstmt = tblextclflag.cemailstmt," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cmentallydisable = tblextclflag.cmentallydisable," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.ccasmode = tblextclflag.ccasmode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.ccasflag = tblextclflag.ccasflag," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cprefereddp = tblextclflag.cprefereddp," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cfamilyflag = tblextclflag.cfamilyflag," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.ccustodianemail = tblextclflag.ccustodianemail," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclflagdetails.cecsflag = tblextclflag.cecsflag" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, nartype, cuid, cdownloademailidtorta," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cplprocessingstandinst, crgess, cbsdaaccount, creasoncode, cbackofficefreez," + System.Environment.NewLine;
                // ckraholder1reg through ckraholder3reg, ndisflag, ccategory, cemailof, cmobileof,
                // ddateofreceipt and cdpinternalreferenceno are insert-only. The twenty columns in
                // the SET list follow every import.
                lcSqlStatement = lcSqlStatement + "cbackofffreezreason, ckraholder1reg, ckraholder2reg, ckraholder3reg, cfaxindeminity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "dbsdaestddate, ctrust, ndisflag, ccategory, cemailstmt, cmentallydisable, ccasmode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "ccasflag, cprefereddp, cemailof, cmobileof, ddateofreceipt, cfamilyflag, ccustodianemail," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cecsflag)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclflag.nfirmnumber, tblextclflag.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.cdpinternalreferenceno, tblextclflag.nartype," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.cuid, tblextclflag.cdownloademailidtorta," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.cplprocessingstandinst, tblextclflag.crgess," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.cbsdaaccount, tblextclflag.creasoncode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.cbackofficefreez, tblextclflag.cbackofffreezreason," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.ckraholder1reg, tblextclflag.ckraholder2reg," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.ckraholder3reg, tblextclflag.cfaxindeminity," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "to_date(tblextclflag.dbsdaestddate,'ddmmyyyy'), tblextclflag.ctrust, tblextclflag.ndisflag," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.ccategory, tblextclflag.cemailstmt," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.cmentallydisable, tblextclflag.ccasmode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.ccasflag, tblextclflag.cprefereddp, tblextclflag.cemailof," + System.Environment.NewLine;
                // ddateofreceipt here uses the plain eight-character mask, while the freeze step
                // reads a column of the same name with a mask that includes the time of day. Each
                // source column has to match its own format.
                lcSqlStatement = lcSqlStatement + "tblextclflag.cmobileof, to_date(tblextclflag.ddateofreceipt,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.cfamilyflag, tblextclflag.ccustodianemail," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclflag.cecsflag);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblclsignature with image
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Twelfth step and the first of two into tblclsignature: rows from
                // tblextclsignwithimg carry their scanned image in pscannedimage. The key is firm
                // and client only, so one signature row is kept per client even though
                // nsignaturenumber is inserted.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblclsignature) append */ into tblclsignature" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclsignwithimg" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblclsignature.nfirmnumber = tblextclsignwithimg.nfirmnumber and tblclsignature.cclientboid = tblextclsignwithimg.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                // On a match only cfilename is refreshed. The stored image, nsignaturenumber,
                // csignatureimported and cstatusflag stay as first inserted, so a newer scan for
                // an existing client does not reach pscannedimage through this statement.
                lcSqlStatement = lcSqlStatement + "update set tblclsignature.cfilename = tblextclsignwithimg.cfilename" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, pscannedimage, csignatureimported," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cfilename, cstatusflag, nsignaturenumber)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclsignwithimg.nfirmnumber, tblextclsignwithimg.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclsignwithimg.cdpinternalreferenceno, tblextclsignwithimg.pscannedimage," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclsignwithimg.csignatureimported, tblextclsignwithimg.cfilename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclsignwithimg.cstatusflag, tblextclsignwithimg.nsignaturenumber);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                // Runs the image merge; its COMMIT ends the transaction before the second merge
                // into the same table starts.
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblclsignature without image
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Thirteenth step: same target and key, now from tblextclsignwithoutimg. Order
                // matters. A client present in both sources is inserted with its image by the
                // previous step and then only has cfilename updated here. Reversing the two steps
                // would store an empty image first, and the image step would then only change
                // cfilename.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblclsignature) append */ into tblclsignature" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclsignwithoutimg" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblclsignature.nfirmnumber = tblextclsignwithoutimg.nfirmnumber and tblclsignature.cclientboid = tblextclsignwithoutimg.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update set tblclsignature.cfilename = tblextclsignwithoutimg.cfilename" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, pscannedimage, csignatureimported," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cfilename, cstatusflag, nsignaturenumber)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclsignwithoutimg.nfirmnumber, tblextclsignwithoutimg.cclientboid," + System.Environment.NewLine;
                // empty_blob() stores a zero-length LOB in pscannedimage rather than NULL, so the
                // row gets a LOB locator that can be written later without first replacing a NULL.
                lcSqlStatement = lcSqlStatement + "tblextclsignwithoutimg.cdpinternalreferenceno, empty_blob()," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclsignwithoutimg.csignatureimported, tblextclsignwithoutimg.cfilename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclsignwithoutimg.cstatusflag, tblextclsignwithoutimg.nsignaturenumber);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);


                // tblclientpoa
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Fourteenth step: client-level POA from tblextclpoa, keyed per firm and client. A
                // client keeps one row here, and a different cclpoaid in the source replaces the
                // stored one rather than adding a second row.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblclientpoa) append */ into tblclientpoa" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclpoa" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblclientpoa.nfirmnumber = tblextclpoa.nfirmnumber and tblclientpoa.cclientboid = tblextclpoa.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "set tblclientpoa.cclpoaid = tblextclpoa.cclpoaid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclientpoa.cremarks = tblextclpoa.cremarks," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclientpoa.deffectiveenddate = to_date(tblextclpoa.deffectiveenddate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclientpoa.cpoatooperateaccount = tblextclpoa.cpoatooperateaccount," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclientpoa.cgpabpaflag = tblextclpoa.cgpabpaflag," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclientpoa.cpoastatus = tblextclpoa.cpoastatus" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                // The column list puts cdpinternalreferenceno before cclientboid, unlike the other
                // inserts, and the values list mirrors that order, so the pairing holds.
                // dpoasetupdate, deffectivefromdate, cmaker, cchecker and cstatusflag are
                // insert-only.
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cdpinternalreferenceno, cclientboid, cclpoaid, cremarks, dpoasetupdate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "deffectivefromdate, deffectiveenddate, cpoatooperateaccount, cgpabpaflag, cmaker, cchecker," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cstatusflag, cpoastatus)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclpoa.nfirmnumber, tblextclpoa.cdpinternalreferenceno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclpoa.cclientboid, tblextclpoa.cclpoaid, tblextclpoa.cremarks," + System.Environment.NewLine;
                // The setup, effective-from and effective-end dates use the eight-character mask;
                // only the end date is also converted in the update branch above.
                lcSqlStatement = lcSqlStatement + "to_date(tblextclpoa.dpoasetupdate,'ddmmyyyy'), to_date(tblextclpoa.deffectivefromdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "to_date(tblextclpoa.deffectiveenddate,'ddmmyyyy'), tblextclpoa.cpoatooperateaccount," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclpoa.cgpabpaflag, tblextclpoa.cmaker, tblextclpoa.cchecker," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclpoa.cstatusflag, tblextclpoa.cpoastatus);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblclsms
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Fifteenth step: SMS settings. It is insert-only, so nsmsoutputtype and
                // csmstobesend come from the source only for clients that have no tblclsms row
                // yet.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblclsms) append */ into tblclsms" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclsmsdet" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblclsms.nfirmnumber = tblextclsmsdet.nfirmnumber and tblclsms.cclientboid = tblextclsmsdet.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, nsmsoutputtype, csmstobesend)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclsmsdet.nfirmnumber, tblextclsmsdet.cclientboid, tblextclsmsdet.cdpinternalreferenceno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclsmsdet.nsmsoutputtype, tblextclsmsdet.csmstobesend);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblboasnames
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Sixteenth step: numbered name entries per client from tblextboasnm. The key adds
                // nasnumber, so each client can hold several rows, one per number.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblboasnames) append */ into tblboasnames" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextboasnm" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblboasnames.nfirmnumber = tblextboasnm.nfirmnumber and tblboasnames.cclientboid = tblextboasnm.cclientboid and tblboasnames.nasnumber = tblextboasnm.nasnumber)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                // casname and castype are the only fields a later import can change. An entry
                // number missing from a later import is kept, because MERGE does not delete.
                lcSqlStatement = lcSqlStatement + "set tblboasnames.casname = tblextboasnm.casname, tblboasnames.castype = tblextboasnm.castype" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, nasnumber, casname, castype)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextboasnm.nfirmnumber, tblextboasnm.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextboasnm.cdpinternalreferenceno, tblextboasnm.nasnumber, tblextboasnm.casname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextboasnm.castype);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblclsmsalert
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Seventeenth step: alert records from tblextclsmsalertdet. The hint and the INTO
                // clause are split over two fragments joined by a newline, and Oracle reads them
                // as one statement.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblclsmsalert) append */" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "into tblclsmsalert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclsmsalertdet" + System.Environment.NewLine;
                // The key includes cstatus and a timestamp parsed with 'ddmmyyyyhh24MIss': day,
                // month, four-digit year, 24-hour hour, minutes and seconds, fourteen characters
                // in all. A source row with another status, or a timestamp one second apart,
                // counts as a new record and is inserted. Only an exact repeat updates the mobile
                // number, email and remark.
                lcSqlStatement = lcSqlStatement + "on (tblclsmsalert.nfirmnumber = tblextclsmsalertdet.nfirmnumber and tblclsmsalert.cclientboid = tblextclsmsalertdet.cclientboid and tblclsmsalert.cstatus = tblextclsmsalertdet.cstatus and tblclsmsalert.ddatetime = to_date(tblextclsmsalertdet.ddatetime, 'ddmmyyyyhh24MIss'))" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "set tblclsmsalert.cmobilenumber = tblextclsmsalertdet.cmobilenumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclsmsalert.cemailid = tblextclsmsalertdet.cemailid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclsmsalert.cremark = tblextclsmsalertdet.cremark" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cmobilenumber, cstatus, cemailid, cremark, ddatetime)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclsmsalertdet.nfirmnumber, tblextclsmsalertdet.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclsmsalertdet.cmobilenumber, tblextclsmsalertdet.cstatus," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclsmsalertdet.cemailid, tblextclsmsalertdet.cremark," + System.Environment.NewLine;
                // The insert uses the same fourteen-character mask as the ON clause, so a row
                // inserted now is matched on the next run over the same source data instead of
                // being inserted again.
                lcSqlStatement = lcSqlStatement + "to_date(tblextclsmsalertdet.ddatetime, 'ddmmyyyyhh24MIss'));" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;
                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblclfreeze
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Eighteenth step: freeze records from tblextclfrz, keyed on firm, client, freeze
                // initiation date and cfreezeintrefno. A client can have many freeze rows, one per
                // reference and initiation date.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblclfreeze) append */ into tblclfreeze" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclfrz" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblclfreeze.nfirmnumber = tblextclfrz.nfirmnumber and tblclfreeze.cclientboid = tblextclfrz.cclientboid and tblclfreeze.dfreezeinitdate = to_date(tblextclfrz.dfreezeinitdate,'ddmmyyyy') and tblclfreeze.cfreezeintrefno = tblextclfrz.cfreezeintrefno ) " + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                // nfreezeid is outside the key, so a later import can replace it. The action date,
                // reason, initiator, frozen-for code, status, type, sub-option, expiry date and
                // remarks are refreshed alongside it.
                lcSqlStatement = lcSqlStatement + "set tblclfreeze.nfreezeid = tblextclfrz.nfreezeid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclfreeze.dfreezeactdate = to_date(tblextclfrz.dfreezeactdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclfreeze.nfreezereasoncode = tblextclfrz.nfreezereasoncode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclfreeze.nfreezeinitiatedby = tblextclfrz.nfreezeinitiatedby," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclfreeze.nfreezedforcode = tblextclfrz.nfreezedforcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclfreeze.cfreezestatus = tblextclfrz.cfreezestatus," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclfreeze.nfreezeacttype = tblextclfrz.nfreezeacttype," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclfreeze.nfreezesuboption = tblextclfrz.nfreezesuboption," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclfreeze.dexpirydate = to_date(tblextclfrz.dexpirydate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblclfreeze.cremarks = tblextclfrz.cremarks" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cfreezeintrefno, nfreezeid, dfreezeinitdate, dfreezeactdate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "nfreezereasoncode, nfreezeinitiatedby, nfreezedforcode, cfreezestatus, nfreezeacttype," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "nfreezesuboption, dexpirydate, cremarks, coperator, nbatchno, cstatusflag, cchecker," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "ddateofreceipt, nsequenceno)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclfrz.nfirmnumber, tblextclfrz.cclientboid, tblextclfrz.cfreezeintrefno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclfrz.nfreezeid, to_date(tblextclfrz.dfreezeinitdate,'ddmmyyyy'), to_date(tblextclfrz.dfreezeactdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclfrz.nfreezereasoncode, tblextclfrz.nfreezeinitiatedby," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclfrz.nfreezedforcode, tblextclfrz.cfreezestatus, tblextclfrz.nfreezeacttype," + System.Environment.NewLine;
                // to_Date and to_date name the same function, because unquoted Oracle identifiers
                // are not case-sensitive.
                lcSqlStatement = lcSqlStatement + "tblextclfrz.nfreezesuboption, to_Date(tblextclfrz.dexpirydate,'ddmmyyyy'), tblextclfrz.cremarks," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclfrz.coperator, tblextclfrz.nbatchno, tblextclfrz.cstatusflag," + System.Environment.NewLine;
                // ddateofreceipt is parsed with the fourteen-character date-and-time mask, unlike
                // the other freeze dates. coperator, nbatchno, cstatusflag, cchecker,
                // ddateofreceipt and nsequenceno are written only when the freeze row is created.
                lcSqlStatement = lcSqlStatement + "tblextclfrz.cchecker, to_date(tblextclfrz.ddateofreceipt,'ddmmyyyyhh24MIss'), tblextclfrz.nsequenceno);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;
                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblcuststmtfrequency
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Nineteenth step: statement inclusion settings per client from tblextclstfq,
                // keyed on firm and client.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblcuststmtfrequency) append */ into tblcuststmtfrequency" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclstfq" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblcuststmtfrequency.nfirmnumber = tblextclstfq.nfirmnumber and tblcuststmtfrequency.cclientboid = tblextclstfq.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                // Only cinclexcl follows later imports; nbatchno, cstatusflag and duploaddate are
                // written only when the row is created.
                lcSqlStatement = lcSqlStatement + "update set tblcuststmtfrequency.cinclexcl = tblextclstfq.cinclexcl" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, cinclexcl, nbatchno, cstatusflag," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "duploaddate)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclstfq.nfirmnumber, tblextclstfq.cclientboid, tblextclstfq.cdpinternalreferenceno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclstfq.cinclexcl, tblextclstfq.nbatchno, tblextclstfq.cstatusflag," + System.Environment.NewLine;
                // duploaddate is copied without to_date, unlike the converted dates in other
                // steps. If the source and target column types differ, Oracle applies its implicit
                // conversion with the session's settings.
                lcSqlStatement = lcSqlStatement + "tblextclstfq.duploaddate);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblclientfreeinst
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Twentieth step: insert-only on firm and client, so the first import fixes
                // nfeescode and ninstructionover for a client. If the source holds two rows for a
                // client that has none yet, both are inserted, because MERGE does not compare
                // source rows with each other.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblclientfreeinst) append */ into tblclientfreeinst" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclfrinst" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblclientfreeinst.nfirmnumber = tblextclfrinst.nfirmnumber and tblclientfreeinst.cclientboid = tblextclfrinst.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cdpinternalreferenceno, cclientboid, nfeescode, ninstructionover)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclfrinst.nfirmnumber, tblextclfrinst.cdpinternalreferenceno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclfrinst.cclientboid, tblextclfrinst.nfeescode, tblextclfrinst.ninstructionover);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;
                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblemail
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Twenty-first step, the only merge without a hint. It is insert-only on firm and
                // client, so a client with any tblemail row gets no further rows, even when the
                // source lists other nreportcode values for it.
                lcSqlStatement = lcSqlStatement + "merge into tblemail" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextclemail" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblemail.nfirmnumber = tblextclemail.nfirmnumber and tblemail.cclientboid = tblextclemail.cclientboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                // dstartdate and dnextdue are copied without to_date, so the source columns must
                // already hold values the target columns accept.
                lcSqlStatement = lcSqlStatement + "insert (nfirmnumber, cclientboid, nreportcode, creportname, csendmail, ndaynum, dstartdate,dnextdue)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextclemail.nfirmnumber, tblextclemail.cclientboid, tblextclemail.nreportcode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclemail.creportname, tblextclemail.csendmail, tblextclemail.ndaynum," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextclemail.dstartdate, tblextclemail.dnextdue);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);


                // tblpoaassignment
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Twenty-second step: from here the POA steps are keyed on firm and cmasterpoaid
                // rather than on a client BO id, so this table holds one row per master POA id per
                // firm.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblpoaassignment) append */ into tblpoaassignment" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextpoa" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblpoaassignment.nfirmnumber = tblextpoa.nfirmnumber and tblpoaassignment.cmasterpoaid = tblextpoa.cmasterpoaid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cpoainternalrefid, cmasterpoaid, nnumberofsigns, cpannumber, caccountname," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "caddress1, caddress2, caddress3, ccity, cstate, ccountry, cpin, ctelephone, cfax, cemail," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "csignscanned, cstatusflag, cmaker, cchecker, ncustomerstatuscode, ncustomersubstatuscode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "nstatementfrequency, cconfirmationwaived, cmiddlename, clastname, csuffix, ctitle," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cuserfield4, nuserfield5, ncustomeroccupation, nbatchno, csetasdefault, ncustomerproductno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cmasterpoatype, nmappingflag)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextpoa.nfirmnumber, tblextpoa.cpoainternalrefid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.cmasterpoaid, tblextpoa.nnumberofsigns, tblextpoa.cpannumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.caccountname, tblextpoa.caddress1, tblextpoa.caddress2," + System.Environment.NewLine;
                // substr(ccity,1,20) keeps characters 1 to 20 of the city. A 26-character name is
                // stored as its first 20, and a name of 20 characters or fewer passes unchanged.
                // No other value in this insert is shortened.
                lcSqlStatement = lcSqlStatement + "tblextpoa.caddress3, substr(tblextpoa.ccity,1,20), tblextpoa.cstate," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.ccountry, tblextpoa.cpin, tblextpoa.ctelephone," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.cfax, tblextpoa.cemail, tblextpoa.csignscanned," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.cstatusflag, tblextpoa.cmaker, tblextpoa.cchecker," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.ncustomerstatuscode, tblextpoa.ncustomersubstatuscode," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.nstatementfrequency, tblextpoa.cconfirmationwaived," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.cmiddlename, tblextpoa.clastname, tblextpoa.csuffix," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.ctitle, tblextpoa.cuserfield4, tblextpoa.nuserfield5," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.ncustomeroccupation, tblextpoa.nbatchno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.csetasdefault, tblextpoa.ncustomerproductno," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoa.cmasterpoatype, tblextpoa.nmappingflag);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;
                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblpoaasnames
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Twenty-third step: numbered name entries per master POA, keyed additionally by
                // nasnumber. It is insert-only, so an existing entry keeps its casname even when
                // the source now holds a different one.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblpoaasnames) append */ into tblpoaasnames" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextpoaasnm" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblpoaasnames.nfirmnumber = tblextpoaasnm.nfirmnumber and tblpoaasnames.cmasterpoaid = tblextpoaasnm.cmasterpoaid and tblpoaasnames.nasnumber = tblextpoaasnm.nasnumber)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cmasterpoaid, nasnumber, casname )" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextpoaasnm.nfirmnumber,tblextpoaasnm.cmasterpoaid, tblextpoaasnm.nasnumber, tblextpoaasnm.casname);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);


                // tblpoamultiplesigns with image
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Twenty-fourth step: master POA signatures with image. The key is firm and
                // cmasterpoaid only, although nsignaturenumber is inserted. If the target has no
                // row for a master id, every source row for it is inserted, one per signature; if
                // it already has any row, none are added.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblpoamultiplesigns) append */ into tblpoamultiplesigns" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextpoasignwithimg" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblpoamultiplesigns.nfirmnumber = tblextpoasignwithimg.nfirmnumber and tblpoamultiplesigns.cmasterpoaid = tblextpoasignwithimg.cmasterpoaid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cpoainternalrefid, cmasterpoaid, nsignaturenumber, pscannedimage," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "csignscanned, cstatusflag, csignatureimported, cfilename)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextpoasignwithimg.nfirmnumber, tblextpoasignwithimg.cpoainternalrefid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoasignwithimg.cmasterpoaid, tblextpoasignwithimg.nsignaturenumber," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoasignwithimg.pscannedimage, tblextpoasignwithimg.csignscanned," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoasignwithimg.cstatusflag, tblextpoasignwithimg.csignatureimported," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoasignwithimg.cfilename);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblpoamultiplesigns without image
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Twenty-fifth step: same table, now from the no-image source. A master id that
                // the previous step gave rows already matches here, so its no-image rows are
                // skipped. Only master ids absent from both the table and the image source get
                // rows here.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblpoamultiplesigns) append */ into tblpoamultiplesigns" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextpoasignwithoutimg" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblpoamultiplesigns.nfirmnumber = tblextpoasignwithoutimg.nfirmnumber and tblpoamultiplesigns.cmasterpoaid = tblextpoasignwithoutimg.cmasterpoaid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cpoainternalrefid, cmasterpoaid, nsignaturenumber, pscannedimage," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "csignscanned, cstatusflag, csignatureimported, cfilename)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextpoasignwithoutimg.nfirmnumber, tblextpoasignwithoutimg.cpoainternalrefid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoasignwithoutimg.cmasterpoaid, tblextpoasignwithoutimg.nsignaturenumber," + System.Environment.NewLine;
                // The zero-length LOB from empty_blob() fills pscannedimage in place of an image,
                // matching the no-image client signature step.
                lcSqlStatement = lcSqlStatement + "empty_blob(), tblextpoasignwithoutimg.csignscanned," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoasignwithoutimg.cstatusflag, tblextpoasignwithoutimg.csignatureimported," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoasignwithoutimg.cfilename);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tblpoacmmast
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Twenty-sixth step: insert-only per firm and cmasterpoaid, so each master POA
                // keeps the nexchid, nchid, ccmid and ccmboid of the first import that created it.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tblpoacmmast) append */ into tblpoacmmast" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextpoacmmast" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tblpoacmmast.nfirmnumber = tblextpoacmmast.nfirmnumber and tblpoacmmast.cmasterpoaid = tblextpoacmmast.cmasterpoaid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cmasterpoaid, nexchid, nchid, ccmid, ccmboid)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextpoacmmast.nfirmnumber, tblextpoacmmast.cmasterpoaid, tblextpoacmmast.nexchid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextpoacmmast.nchid, tblextpoacmmast.ccmid, tblextpoacmmast.ccmboid);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;
                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // tbltempbopoaholder
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // Last merge: repeats the seventh step's key, update columns and insert values
                // against tbltempbopoaholder, so both tables receive the same rows from
                // tblextbopoahold in one run. Any change to the tblbopoaholder merge has to be
                // copied here to keep the two tables in step.
                lcSqlStatement = lcSqlStatement + "merge /*+ parallel(tbltempbopoaholder) append */ into tbltempbopoaholder" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "using tblextbopoahold" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "on (tbltempbopoaholder.nfirmnumber = tblextbopoahold.nfirmnumber and tbltempbopoaholder.cclientboid = tblextbopoahold.cclientboid and tbltempbopoaholder.cpoaid = tblextbopoahold.cpoaid and tbltempbopoaholder.nholder = tblextbopoahold.nholder and tbltempbopoaholder.cmasterpoaid = tblextbopoahold.cmasterpoaid and tbltempbopoaholder.cpoastatus = tblextbopoahold.cpoastatus and tbltempbopoaholder.deffectivefromdate = to_date(tblextbopoahold.deffectivefromdate,'ddmmyyyy'))" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "update" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "set tbltempbopoaholder.cfilename = tblextbopoahold.cfilename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tbltempbopoaholder.dsetupdate = to_date(tblextbopoahold.dsetupdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tbltempbopoaholder.deffectiveenddate = to_date(tblextbopoahold.deffectiveenddate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tbltempbopoaholder.cpoatooperateaccount = tblextbopoahold.cpoatooperateaccount," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tbltempbopoaholder.cgpabpaflag = tblextbopoahold.cgpabpaflag," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tbltempbopoaholder.cremarks = tblextbopoahold.cremarks," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tbltempbopoaholder.ccdslstatus = tblextbopoahold.ccdslstatus" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when not matched then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "insert" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(nfirmnumber, cclientboid, cdpinternalreferenceno, cpoaid, nholder, cmasterpoaid, cfilename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "dsetupdate, deffectivefromdate, deffectiveenddate, cpoatooperateaccount, cgpabpaflag," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "cpoastatus, cremarks, ccdslstatus)" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "values" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "(tblextbopoahold.nfirmnumber, tblextbopoahold.cclientboid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextbopoahold.cdpinternalreferenceno, tblextbopoahold.cpoaid," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextbopoahold.nholder, tblextbopoahold.cmasterpoaid, tblextbopoahold.cfilename," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "to_date(tblextbopoahold.dsetupdate,'ddmmyyyy'), to_date(tblextbopoahold.deffectivefromdate,'ddmmyyyy')," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "to_date(tblextbopoahold.deffectiveenddate,'ddmmyyyy'), tblextbopoahold.cpoatooperateaccount," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextbopoahold.cgpabpaflag, tblextbopoahold.cpoastatus, tblextbopoahold.cremarks," + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "tblextbopoahold.ccdslstatus);" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                ObjCmdOra.Dispose();
                ObjCmdOra = null;

                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                // Runs the last merge. UpdateCDSLClientRecords is called next with the same
                // lbReturnError flag, and an exception from it reaches the same catch below.
                OraConnection.ExecuteNonQuery(ObjCmdOra);

                // Update Client Records from CDSL batch files

                UpdateCDSLClientRecords(lbReturnError);

                // Delete the import .tmp and .log files
                lcSqlStatement = "DECLARE" + System.Environment.NewLine;
                // Reached only after UpdateCDSLClientRecords returns without throwing; any earlier
                // failure leaves every work file in place. This block deletes the .tmp and .log
                // files through Oracle's utl_file package. The deletions happen on the database
                // server, in the directory that the CDSLIMPORT directory object refers to, not on
                // the machine running this program.
                lcSqlStatement = lcSqlStatement + "BEGIN" + System.Environment.NewLine;
                // A nested declare and begin give the block a local variable; this inner block
                // stays open until the last removal.
                lcSqlStatement = lcSqlStatement + "declare" + System.Environment.NewLine;
                // lcfileerror exists so each exception handler below has a statement to run;
                // PL/SQL requires at least one statement in a handler.
                lcSqlStatement = lcSqlStatement + "lcfileerror char(1) := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                // Each removal has its own begin, exception and end. A file that is missing,
                // locked or not permitted raises an error that the handler swallows, and the next
                // removal still runs. Without this wrapper, the first missing file would abort the
                // block, skip every later deletion and fail the whole method after all the data
                // had been merged.
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblbopoaholdr.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                // WHEN OTHERS catches every error from fremove and only performs the placeholder
                // assignment, so nothing from this block reports which file could not be removed.
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclbackoff.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                // The file names are fixed text; a work file under any other name in the directory
                // is left alone.
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblboasnames.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclcmgrdn.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblcldetails.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclemail.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclflagdet.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclfreeinst.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclfreeze.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclientpoa.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                // The order of removals has no effect on the result, because each call is
                // independent and none relies on an earlier one succeeding.
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclmast.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclnmgrdn.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclnominee.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                // The directory object name is passed as a string, and utl_file compares it
                // case-sensitively with the name Oracle stores, so 'CDSLIMPORT' has to be written
                // exactly as the directory object was created.
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclsignwi.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclsignwo.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclsms.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclsmsalert.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclstholder.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclstmtfq.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblpoaasnames.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblpoacmmast.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblpoamaster.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblpoasignwi.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblpoasignwo.tmp');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                // From here the same pattern removes the .log files. Each base name is removed as
                // .tmp above and as .log here in separate calls, so a new work file needs a group
                // added in both lists.
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclmast.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblcldetails.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclstholder.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclnominee.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclnmgrdn.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclcmgrdn.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblbopoaholdr.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclbackoff.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclflagdet.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclsignwi.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclsignwo.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclientpoa.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblboasnames.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclsms.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclsmsalert.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclfreeze.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclfreeinst.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                // A file is removed whether or not the matching merge step changed any rows; the
                // cleanup never looks at merge results.
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblpoamaster.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblpoaasnames.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblpoasignwi.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblpoasignwo.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblpoacmmast.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclstmtfq.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                lcSqlStatement = lcSqlStatement + "begin" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "utl_file.fremove('CDSLIMPORT', 'filetblclemail.log');" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "exception" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "when others then" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "lcfileerror := ' ';" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                // Closes the nested begin opened after the declare; the outer BEGIN is closed by
                // the END two statements below.
                lcSqlStatement = lcSqlStatement + "end;" + System.Environment.NewLine;

                // utl_file deletions are not part of the database transaction: each file is gone
                // once its fremove returns, and this COMMIT neither confirms nor could undo them.
                lcSqlStatement = lcSqlStatement + "COMMIT;" + System.Environment.NewLine;
                lcSqlStatement = lcSqlStatement + "END;" + System.Environment.NewLine;

                // The previous command is freed here just as between the merge steps, before the
                // cleanup block gets a command of its own.
                ObjCmdOra.Dispose();
                ObjCmdOra = null;
                ObjCmdOra = (DbCommand)OraConnection.GetSqlStringCommand(lcSqlStatement);
                // Because every removal error is swallowed inside the block, an exception from
                // this call comes from the block as a whole, such as a parse error or missing
                // access to utl_file.
                OraConnection.ExecuteNonQuery(ObjCmdOra);
            }
            catch (Exception ex)
            {
                // Builds the diagnostic text from the caught exception's stack trace, prefixed
                // with "Error : ".
                lcErrorField="Error : " + ex.StackTrace.ToString();
                // When lbReturnError is true, the text of the last block assembled is appended
                // after a newline; when it is false, only the stack trace is kept.
                if (lbReturnError != false)
                {
                    // lcSqlStatement here is whatever block was built last: the failing merge, the
                    // cleanup block, or the finished tbltempbopoaholder block if the failure came
                    // from UpdateCDSLClientRecords.
                    lcErrorField = lcErrorField + System.Environment.NewLine + "Query : " + lcSqlStatement.ToString(); ;
                }
                // throw; rethrows the same exception object with its original stack trace, so
                // callers see the original exception type rather than a wrapper. Every change
                // already committed by earlier blocks stays in place.
                throw ;
            }
        }
        #endregion
    }
}
