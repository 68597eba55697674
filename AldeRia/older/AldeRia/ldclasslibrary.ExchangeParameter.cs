/*
 * Reads exchange parameter rows from the datalinkexchangeparam table for the firm and financial
 * year held on the passed loVelmera object, optionally narrowed to one exchange code, and returns
 * them as a DataTable. The open Oracle connection, firm number and financial year all come from
 * loVelmera, and its gcErrormessage field carries the outcome back: a row count on success, or the
 * error text when null is returned. Selection 1 pads an empty result with one row of default
 * values, so the caller still gets a row to read; selection 2 returns whatever the query finds.
 * Errors are written to the log through loVelmera and close the shared connection.
 */
namespace AldeRia {
  using System;
  using System.Data;
  using System.Data.Odbc;
  using System.IO.Compression;
  using Oracle.ManagedDataAccess.Client;
  using Chilkat;
  using System.Text.RegularExpressions;
  using System.Reflection;

  public partial class ldclasslibrary {
    /// <summary>
    /// Returns null without querying when the connection is not open or the bitness check fails,
    /// and also returns null after any exception; otherwise it returns the filled table, so callers
    /// must test for null before reading rows.
    /// </summary>
    public DataTable getExchangeparameter(Int32 tnAngleselection, Int32 tnDatasessionid, string tcMainstring,
      string tcSubstring, string tcBackend, string tcDbfalias, string tcExchangecode, string tcOperation, Velmera.ldclasslibrary loVelmera) {
      // PURPOSE           : To get Exchange comparison
      // ANGLE SELECTION   : 1 Check with Exchange Codes, 2. View Structure
      string lcSql = string.Empty;

      try {
        // The connection is shared state owned by loVelmera and is never opened here, so the
        // caller must open it first; in this branch it is left as it is and only the message is
        // set.
        if (loVelmera.gcConn.State != ConnectionState.Open) {
          loVelmera.gcErrormessage = "Database connection not Open to Get Item Life Cycle"; return null;
        } else {
          // Only a 64-bit operating system running this code in a 32-bit process fails this check;
          // on a 32-bit operating system the check is skipped. The failure also closes the shared
          // connection, so the caller must reopen it before the next call.
          if (Environment.Is64BitOperatingSystem == true) {
            if (Environment.Is64BitProcess == false) {
              loVelmera.gcErrormessage = "Initiate Both the Application in 32bit or 64 bit";
              if (loVelmera.gcConn.State == ConnectionState.Open) {
                loVelmera.gcConn.Close();
              }
              return null;
            } //if (Environment.Is64BitProcess == false)
          } //if (Environment.Is64BitOperatingSystem == true)

          // Filled by the adapter below; for selection 1 it may also receive the padding row.
          DataTable loExchangetable = new DataTable();
          // Any selection other than 1 or 2 leaves lcSql empty, so the command below is built with
          // no SQL text.
          switch (tnAngleselection) {
            // Selection 1 returns the mapping columns, including fieldname and ncolumnno, filtered
            // by firm and year.
            case 1:
              lcSql = lcSql + "SELECT fieldname as fieldname,syncexchangecode,ncolumnno,ddatecolumnno,enforceincomingddate,classfield1incomingvalue,";
              lcSql = lcSql + "classfield1defaultvalue,classfield2incomingvalue,classfield2defaultvalue,classfield3incomingvalue,classfield3defaultvalue,classfield4incomingvalue,";
              lcSql = lcSql + "classfield4defaultvalue,classfield5incomingvalue,classfield5defaultvalue,classfield6incomingvalue,classfield6defaultvalue,addonstaticvalue,addondefaultvalue,";
              lcSql = lcSql + "incomingnoserieslevel1code,defaultnoserieslevel1code,incomingnoserieslevel2code,defaultnoserieslevel2code,incomingnoserieslevel3code,";
              lcSql = lcSql + "defaultnoserieslevel3code,incomingnoserieslevel4code,defaultnoserieslevel4code,incomingnoserieslevel5code,defaultnoserieslevel5code,";
              lcSql = lcSql + "incomingnoseriesno,defaultnoseriesno,incomingnoserieslevel1no,defaultnoserieslevel1no,incomingnoserieslevel2no,defaultnoserieslevel2no,";
              lcSql = lcSql + "incomingnoserieslevel3no,defaultnoserieslevel3no,incomingnoserieslevel4no,defaultnoserieslevel4no,incomingnoserieslevel5no,";
              lcSql = lcSql + "defaultnoserieslevel5no,defaultexternalnoserieslevel1no,defaultexternalnoserieslevel2no,defaultexternalnoserieslevel3no,defaultexternalnoserieslevel4no,";
              lcSql = lcSql + "defaultexternalnoserieslevel5no,locationincomingpincode,locationdefaultpincode,locationdefaultcityname,locationfacilitytypename,";
              lcSql = lcSql + "locationincomingcitycode,locationdefaultcitycode,locationdefaultstatecode,locationdefaultcountrycode,emailserviceid,uploadmigrateaccountscheck,";
              lcSql = lcSql + "uploadmigrateaddressee,uploadxml,uploadtransit,uploadfromftp,migrationbatchsize,createmastersdirectly,generatenoseriesforachmobtype,";
              lcSql = lcSql + "enforcebatchsize,defaultbatchsize,FRESHADDONChangesallowed,rowno,iscolumnfield,ametarecordid,doctype from ";
              lcSql = lcSql + "datalinkexchangeparam where firmnumber=:firmnumber";
              lcSql = lcSql + " and financialyear=:financialyear";
              // The clause and the parameter added below use the same test, so the named
              // placeholder and its bound value appear together or not at all; an exchange code of
              // only spaces counts as none. A null tcExchangecode throws here and ends in the
              // catch block.
              if (tcExchangecode.Trim() != string.Empty) {
                lcSql = lcSql + " and syncexchangecode=:syncexchangecode";
              } //if (tcExchangecode.Trim() != string.Empty)
              // tcMainstring is appended straight after the filters as SQL text, so it must begin
              // with a space or it runs into the last word of the query.
              lcSql = lcSql + tcMainstring;
              break;
            // Selection 2 pulls the wider set of columns: yesno, a constant scale column of
            // 0.0000, the firm settings, then the same mapping columns as selection 1 but with
            // columnno in place of ncolumnno and without fieldname.
            case 2:
              lcSql = lcSql + "SELECT yesno,0.0000 as scale,firmnumber,tall,asexceptionlevelapproval,lstkledgers,lars32registration,localcurrency,";
              lcSql = lcSql + "stationtaxinvoice,lmsme,cgstis,igstis,lsuptodate,bcmrestrictbahaviour,taxtype,signatorylevel,lhastags,allowmultipleuser,";
              lcSql = lcSql + "segmentswise,trialversion,serialnumber,qrcodeapplmission,linkeplanning,mergeledgers,introfolder,allowtochangefinyear,multiplecurrency,";
              lcSql = lcSql + "demodata,requireapprovalformailsending,dualpanmerchant,litemwisegst,oldapplicationimported,enforceidentityofsundryaccount,companyemailid,";
              lcSql = lcSql + "ldrslsnerrcode,autoapplyrcm,gstnnumberupdatefrom,expscreens,uomlinktables,othersgst,cancelstockorderautomatically,enforcequantitytobinallocation,";
              lcSql = lcSql + "setgatepassdetailsinacknoledgements,setgatepassdetailsininvoicesandshipment,enforcereservationsintransactions,removecancel_cpblsupportsheet,ewaybillverion216,";
              lcSql = lcSql + "lstopledgerleveltransaction,applyidentitytostockitems,autoapplygstonfreightonincomingside,scheduledtoolaugmontbullionpricing,";
              lcSql = lcSql + "CUSTOMTOOLSCATEGORYNAME,downloadBcmSecCredSheet,stocksummarytolocationlevel,printvarianceineinvoice,TRANSPORT_PERFORMANCE_RATING, ";
              lcSql = lcSql + "columnno, ddatecolumnno,enforceincomingddate,classfield1incomingvalue,classfield1defaultvalue,classfield2incomingvalue,classfield2defaultvalue,classfield3incomingvalue,";
              lcSql = lcSql + "classfield3defaultvalue,classfield4incomingvalue,classfield4defaultvalue,classfield5incomingvalue,classfield5defaultvalue,classfield6incomingvalue,";
              lcSql = lcSql + "classfield6defaultvalue,addonstaticvalue,addondefaultvalue,incomingnoserieslevel1code,defaultnoserieslevel1code,incomingnoserieslevel2code,";
              lcSql = lcSql + "defaultnoserieslevel2code,incomingnoserieslevel3code,defaultnoserieslevel3code,incomingnoserieslevel4code,defaultnoserieslevel4code,incomingnoserieslevel5code,";
              lcSql = lcSql + "defaultnoserieslevel5code,incomingnoseriesno,defaultnoseriesno,incomingnoserieslevel1no,defaultnoserieslevel1no,incomingnoserieslevel2no,";
              lcSql = lcSql + "defaultnoserieslevel2no,incomingnoserieslevel3no,defaultnoserieslevel3no,incomingnoserieslevel4no,defaultnoserieslevel4no,incomingnoserieslevel5no,";
              lcSql = lcSql + "defaultnoserieslevel5no,defaultexternalnoserieslevel1no,defaultexternalnoserieslevel2no,defaultexternalnoserieslevel3no,defaultexternalnoserieslevel4no,";
              lcSql = lcSql + "defaultexternalnoserieslevel5no,locationincomingpincode,locationdefaultpincode,locationdefaultcityname,locationfacilitytypename,locationincomingcitycode,";
              lcSql = lcSql + "locationdefaultcitycode,locationdefaultstatecode,locationdefaultcountrycode,emailserviceid,iscolumnfield,uploadmigrateaccountscheck,uploadmigrateaddressee,";
              lcSql = lcSql + "uploadxml,uploadtransit,uploadfromftp,migrationbatchsize,createmastersdirectly,generatenoseriesforachmobtype,enforcebatchsize,defaultbatchsize,";
              lcSql = lcSql + "FRESHADDONChangesallowed,ametarecordid,doctype,rowno from datalinkexchangeparam where firmnumber=:firmnumber";
              lcSql = lcSql + " and financialyear=:financialyear";
              if (tcExchangecode.Trim() != string.Empty) {
                lcSql = lcSql + " and syncexchangecode=:syncexchangecode";
              } //if (tcExchangecode.Trim() != string.Empty)
              lcSql = lcSql + tcMainstring;
              break;
          } //switch (tnAngleselection)

          // BindByName makes ODP.NET match parameters to the :name placeholders by name rather
          // than by the order they were added, so the optional syncexchangecode parameter cannot
          // shift the others.
          OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
          loCommand.BindByName = true;
          loCommand.Parameters.Add(new OracleParameter("firmnumber", loVelmera.gcFirmnumber));
          loCommand.Parameters.Add(new OracleParameter("financialyear", loVelmera.gcFinancialyear));
          if (tcExchangecode.Trim() != string.Empty) {
            loCommand.Parameters.Add(new OracleParameter("syncexchangecode", tcExchangecode));
          }
          // The adapter is stored on loVelmera, replacing any earlier one. Fill creates the result
          // columns from the query schema even when no row comes back, which the padding step
          // below relies on for columns such as fieldname.
          loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
          loVelmera.moDataadapter.Fill(loExchangetable);
          // Only selection 1 is padded; an empty selection 2 result is returned empty.
          if (loExchangetable.Rows.Count == 0 && tnAngleselection == 1) {
            // Columns already returned by the query are kept; the rest are added as string
            // columns, because Columns.Add(name) creates a column of type string. Contains and the
            // row indexers match names without regard to case when there is no exact match, so
            // these lowercase names reach the upper-case names Oracle usually returns.
            foreach (string lcColumn in new string[] { "tall", "trialversion", "financialyear", "companyemailid", "columnno", "asexceptionlevelapproval",
              "lstkledgers", "lars32registration", "signatorylevel", "lhastags", "allowmultipleuser", "segmentswise", "othersgst", "localcurrency", "taxtype",
              "expscreens", "serialnumber", "qrcodeapplmission", "linkeplanning", "mergeledgers", "introfolder", "allowtochangefinyear", "multiplecurrency",
              "demodata", "requireapprovalformailsending", "dualpanmerchant", "litemwisegst", "oldapplicationimported", "enforceidentityofsundryaccount",
              "ldrslsnerrcode", "autoapplyrcm", "gstnnumberupdatefrom", "cans", "lsuptodate", "bcmrestrictbahaviour", "cancelstockorderautomatically",
              "enforcequantitytobinallocation", "setgatepassdetailsinacknoledgements", "setgatepassdetailsininvoicesandshipment",
              "enforcereservationsintransactions", "removecancel_cpblsupportsheet", "ewaybillverion216", "stationtaxinvoice", "igstis",
              "lstopledgerleveltransaction", "lmsme", "cgstis", "applyidentitytostockitems", "autoapplygstonfreightonincomingside",
              "scheduledtoolaugmontbullionpricing", "CUSTOMTOOLSCATEGORYNAME", "downloadBcmSecCredSheet", "stocksummarytolocationlevel",
              "printvarianceineinvoice", "TRANSPORT_PERFORMANCE_RATING" }) {
              if (!loExchangetable.Columns.Contains(lcColumn)) {
                loExchangetable.Columns.Add(lcColumn);
              }
            }
            // Flags are set to "F" and numeric slots to 0 or "0"; syncexchangecode, doctype and
            // financialyear are copied from the inputs and loVelmera, so the row carries the
            // requested exchange code, operation and year. Each value goes through its column's
            // type, so it must convert to the type the query gave that column.
            DataRow loRow = loExchangetable.NewRow();
            loRow["fieldname"] = "tall";
            loRow["syncexchangecode"] = tcExchangecode;
            loRow["doctype"] = tcOperation;
            loRow["tall"] = "F";
            loRow["trialversion"] = "F";
            loRow["financialyear"] = loVelmera.gcFinancialyear;
            loRow["companyemailid"] = "F";
            // Selection 1 selects ncolumnno, not columnno, so this sets the added columnno column
            // and ncolumnno stays DBNull in the padding row.
            loRow["columnno"] = 0;
            loRow["ddatecolumnno"] = 0;
            loRow["classfield1incomingvalue"] = 0;
            loRow["classfield2incomingvalue"] = 0;
            loRow["classfield3incomingvalue"] = 0;
            loRow["addondefaultvalue"] = "F";
            loRow["locationincomingpincode"] = 0;
            loRow["locationincomingcitycode"] = 0;

            loRow["incomingnoserieslevel1code"] = "F";
            loRow["incomingnoserieslevel2code"] = "F";
            loRow["incomingnoserieslevel3code"] = "F";
            loRow["incomingnoserieslevel4code"] = "F";
            loRow["incomingnoserieslevel5code"] = "F";
            loRow["incomingnoseriesno"] = "F";
            loRow["incomingnoserieslevel1no"] = "F";
            loRow["incomingnoserieslevel2no"] = "F";
            loRow["incomingnoserieslevel3no"] = "F";
            loRow["incomingnoserieslevel4no"] = "F";
            loRow["incomingnoserieslevel5no"] = "F";
            loRow["classfield4incomingvalue"] = 0;
            loRow["classfield5incomingvalue"] = 0;
            loRow["classfield6incomingvalue"] = 0;
            loRow["classfield1defaultvalue"] = "F";
            loRow["classfield2defaultvalue"] = "F";
            loRow["classfield3defaultvalue"] = "F";
            loRow["classfield4defaultvalue"] = "F";
            loRow["classfield5defaultvalue"] = "F";
            loRow["classfield6defaultvalue"] = "F";
            loRow["addonstaticvalue"] = "F";
            loRow["defaultnoserieslevel1code"] = "F";
            loRow["defaultnoserieslevel2code"] = "F";
            loRow["defaultnoserieslevel3code"] = "F";
            loRow["defaultnoserieslevel4code"] = "F";
            loRow["defaultnoserieslevel5code"] = "F";
            loRow["defaultnoseriesno"] = "F";
            loRow["defaultnoserieslevel1no"] = "F";
            loRow["defaultnoserieslevel2no"] = "F";
            loRow["defaultnoserieslevel3no"] = "F";
            loRow["defaultnoserieslevel4no"] = "F";
            loRow["defaultnoserieslevel5no"] = "F";
            loRow["defaultexternalnoserieslevel1no"] = "0";
            loRow["defaultexternalnoserieslevel2no"] = "0";
            loRow["defaultexternalnoserieslevel3no"] = "0";
            loRow["defaultexternalnoserieslevel4no"] = "0";
            loRow["defaultexternalnoserieslevel5no"] = "0";
            loRow["asexceptionlevelapproval"] = "F";
            loRow["locationdefaultpincode"] = "F";
            loRow["locationdefaultcityname"] = "F";
            loRow["locationfacilitytypename"] = "F";
            loRow["locationdefaultcitycode"] = "F";
            loRow["locationdefaultstatecode"] = "F";
            loRow["locationdefaultcountrycode"] = "F";
            loRow["emailserviceid"] = "F";
            loRow["lstkledgers"] = "F";
            loRow["lars32registration"] = "F";
            loRow["enforceincomingddate"] = "F";
            loRow["uploadtransit"] = "F";
            loRow["migrationbatchsize"] = "0";
            loRow["createmastersdirectly"] = "F";
            loRow["generatenoseriesforachmobtype"] = "F";
            loRow["enforcebatchsize"] = "F";
            loRow["defaultbatchsize"] = "0";
            loRow["freshaddonchangesallowed"] = "F";
            loRow["signatorylevel"] = "F";
            loRow["lhastags"] = "F";
            loRow["allowmultipleuser"] = "F";
            loRow["segmentswise"] = "F";
            loRow["othersgst"] = "F";
            loRow["localcurrency"] = "F";
            loRow["taxtype"] = "F";
            loRow["expscreens"] = "F";
            loRow["serialnumber"] = "F";
            loRow["qrcodeapplmission"] = "F";
            loRow["linkeplanning"] = "F";
            loRow["mergeledgers"] = "F";
            loRow["introfolder"] = "F";
            loRow["allowtochangefinyear"] = "F";
            loRow["multiplecurrency"] = "F";
            loRow["demodata"] = "F";
            loRow["requireapprovalformailsending"] = "F";
            loRow["dualpanmerchant"] = "F";
            loRow["litemwisegst"] = "F";
            loRow["oldapplicationimported"] = "F";
            loRow["enforceidentityofsundryaccount"] = "F";
            loRow["ldrslsnerrcode"] = "F";
            loRow["autoapplyrcm"] = "F";
            loRow["gstnnumberupdatefrom"] = "0";
            loRow["cans"] = "F";
            loRow["lsuptodate"] = "F";
            loRow["bcmrestrictbahaviour"] = "F";
            loRow["cancelstockorderautomatically"] = "F";
            loRow["enforcequantitytobinallocation"] = "F";
            loRow["setgatepassdetailsinacknoledgements"] = "F";
            loRow["setgatepassdetailsininvoicesandshipment"] = "F";
            loRow["enforcereservationsintransactions"] = "F";
            loRow["removecancel_cpblsupportsheet"] = "F";
            loRow["ewaybillverion216"] = "F";
            loRow["stationtaxinvoice"] = "F";
            loRow["igstis"] = "F";
            loRow["rowno"] = "0";
            loRow["lstopledgerleveltransaction"] = "F";
            loRow["lmsme"] = "F";
            loRow["cgstis"] = "F";
            loRow["iscolumnfield"] = "0";
            loRow["ametarecordid"] = "0";
            loRow["applyidentitytostockitems"] = "F";
            loRow["autoapplygstonfreightonincomingside"] = "F";
            loRow["scheduledtoolaugmontbullionpricing"] = "F";
            // An empty string, not "F", is the default for this column.
            loRow["CUSTOMTOOLSCATEGORYNAME"] = "";
            loRow["downloadBcmSecCredSheet"] = "F";
            loRow["stocksummarytolocationlevel"] = "F";
            loRow["printvarianceineinvoice"] = "F";
            loRow["TRANSPORT_PERFORMANCE_RATING"] = "F";
            // Any column not set above stays DBNull in this single row.
            loExchangetable.Rows.Add(loRow);
          }
          // On success the message holds the row count, for example "Number of Records 1" after
          // padding an empty selection 1 result.
          loVelmera.gcErrormessage = "Number of Records " + loExchangetable.Rows.Count.ToString();
          return loExchangetable;
        }
      } catch (Exception loExp) {
        // Stays 0 unless the stack trace ends in a ":line N" frame, which appears only when line
        // information is available.
        Int32 lnLineNumber = 0;
        // Without RegexOptions.Multiline the $ anchors to the end of the whole trace, so this
        // tests the last frame only.
        if (Regex.IsMatch(loExp.StackTrace, @":line \d+$")) {
          if (Regex.Match(loExp.StackTrace, @":line \d+$").Index > 0) {
            int.TryParse(System.Text.RegularExpressions.Regex.Match(loExp.StackTrace.Substring(loExp.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out lnLineNumber);
          }
        }
        // GetCurrentMethod().Name yields getExchangeparameter, so the message names this method
        // alongside the exception text and line.
        loVelmera.gcErrormessage = "Error Message : " + loExp.Message + Environment.NewLine + "Sub Proc :" + MethodInfo.GetCurrentMethod().Name + " Line Number:" + lnLineNumber;
        // The SQL text is logged with the trace under the "Sales" category; for an exception
        // raised before the switch, lcSql is still empty.
        loVelmera.WriteToErrorLog("Sales", loExp.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "NA", lcSql);
        // Closing the shared connection means later calls through loVelmera fail the open check at
        // the top until the caller reopens it.
        if (loVelmera.gcConn.State == ConnectionState.Open) {
          loVelmera.gcConn.Close();
        }
        // Callers tell failure from an empty table by null; the reason is left in gcErrormessage.
        return null;
      }
    } //getExchangeparameter
  }
}
