/*
 * Builds an Oracle SQL query over security account balance rows (SECACCBAL) joined to share rows
 * (SECSHARE), runs it, tags each returned row with an action-type code, and returns the rows
 * sorted. Filter fragments for exchange, book type, settlement, date, branch and user filters are
 * built first as strings. They are then spliced into one of two SELECT shapes, chosen by the
 * absolute value of tnAngleSelection. The loVelmera object supplies the connection, branch data,
 * firm number and filter flags, and it receives the adapter and a status or error message. Each of
 * the three return paths closes the connection if it is still open.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns the sorted table, or null when the query yields no rows or any exception is
        /// thrown; callers tell these apart by reading loVelmera.gcErrormessage afterwards.
        /// tcMainString and tcSubString are appended to the WHERE clause as given, so they must
        /// already be valid SQL condition text.
        /// </summary>
        public DataTable demattransaction(
            int tnEntireexchange,
            string tcExchangecode,
            int tnEntireBooktype,
            string tcBooktypecode,
            int tnStartSettlement,
            int tnEndsettlement,
            int tnIgnoreFirmnumber,
            int tnAngleSelection,
            int tnDatasessionid,
            string tcBackend,
            string tcDbfalias,
            string tcMainString,
            string tcSubString,
            DateTime tdStartDate,
            DateTime tdEnddate,
            string tcDatacriteria,
            int tnIncludebendetails,
            Velmera.ldclasslibrary loVelmera)
        {
            // Declared outside the try block so the catch block can pass the SQL built so far to
            // the error log.
            string lcSqlcmd = string.Empty;
            DataTable loDatatable;
            string lcExchange, lcBooktype, lcSettle, lcDatasession, lcFirmnumber, lcDatacriteria, lcNrv, lcRepairing_Dereg, lcBranch, lcFilter;
            int lnError;

            try
            {
                loDatatable = new DataTable();
                lcExchange = "";
                lcBooktype = "";
                lcSettle = "";
                lcDatasession = "";
                lcDatacriteria = "";
                lcNrv = "";
                // Each fragment starts empty so that an unused filter adds nothing when the
                // fragments are concatenated into the WHERE clause.
                lcRepairing_Dereg = "";
                //@ Exchange
                if (tnEntireexchange == 0)
                    lcExchange = " and TEXCODE='" + (tcExchangecode ?? "").Replace("'", "''") + "' ";
                else
                    lcExchange = "";
                // The book type filter applies only when both the exchange and the book type are
                // restricted, so choosing all exchanges drops it even when tnEntireBooktype is 0.
                // Single quotes in codes are doubled to keep the SQL literal intact.
                if (tnEntireexchange == 0 && tnEntireBooktype == 0)
                    lcBooktype = " and TBOOKTYPECODE='" + (tcBooktypecode ?? "").Replace("'", "''") + "' ";
                else
                    lcBooktype = "";
                lcSettle = "";
                // Both settlement bounds must be non-zero. Equal bounds give an equality test, for
                // example 5 and 5 gives " and TMONTHYEAR=5"; otherwise 5 and 9 gives an inclusive
                // range.
                if (tnEntireexchange == 0 && tnStartSettlement != 0 && tnEndsettlement != 0)
                {
                    if (tnStartSettlement == tnEndsettlement)
                        lcSettle = " and TMONTHYEAR=" + tnStartSettlement;
                    else
                        lcSettle = " and TMONTHYEAR>=" + tnStartSettlement + " and TMONTHYEAR<=" + tnEndsettlement;
                }
                // Angles 3, 4, 7 and 8 of either sign filter on TTRANSDATE, while 5 and 6 filter
                // on TRDATE; any other angle leaves the date filter empty. The '/' in the format
                // string is the current culture's date separator, and the time of day is not
                // written.
                if (Math.Abs(tnAngleSelection) == 4 || Math.Abs(tnAngleSelection) == 3 ||
                    Math.Abs(tnAngleSelection) == 7 || Math.Abs(tnAngleSelection) == 8)
                {
                    // DateTime equality compares full ticks, so two dates on the same day with
                    // different times take the range branch.
                    if (tdStartDate == tdEnddate)
                        lcDatasession = " and TTRANSDATE='" + tdStartDate.ToString("dd/MM/yyyy") + "' ";
                    else
                        lcDatasession = " and TTRANSDATE>='" + tdStartDate.ToString("dd/MM/yyyy") + "' and TTRANSDATE<='" + tdEnddate.ToString("dd/MM/yyyy") + "' ";
                }
                if (Math.Abs(tnAngleSelection) == 5 || Math.Abs(tnAngleSelection) == 6)
                {
                    if (tdStartDate == tdEnddate)
                        lcDatasession = " and TRDATE='" + tdStartDate.ToString("dd/MM/yyyy") + "' ";
                    else
                        lcDatasession = " and TRDATE>='" + tdStartDate.ToString("dd/MM/yyyy") + "' and TRDATE<='" + tdEnddate.ToString("dd/MM/yyyy") + "' ";
                }
                //@ Selection
                lcBranch = "";
                lcFilter = "";
                // Only branch ids that start with "H", other than "H99", restrict the query; all
                // other ids leave lcBranch and lcFilter empty. An empty gcBranchid makes Substring
                // throw, which ends in the catch block and returns null.
                if (loVelmera.gcBranchid.Substring(0, 1) == "H")
                {
                    if (loVelmera.gcBranchid != "H99")
                    {
                        // With gnSubho set to 1, an OR group is built from gaSubbranchho;
                        // otherwise a single BRANCHCODE test uses gcBranchcode.
                        if (loVelmera.gnSubho == 1)
                        {
                            //@ MULTI BRANCHES
                            lcBranch = " and (";
                            // The first entry is always added. The loop stops at the first later
                            // entry that is blank after trimming and closes the group there. For
                            // example, {"A","B"," "} gives " and ( BRANCHCODE='A'  OR
                            // BRANCHCODE='B' )". A null later entry makes Trim throw.
                            for (int i = 0; i <= loVelmera.gaSubbranchho.Length - 1; i++)
                            {
                                lcBranch = lcBranch + " BRANCHCODE='" + (loVelmera.gaSubbranchho[i] ?? "").Replace("'", "''") + "' ";
                                if (i + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[i + 1].Trim() != string.Empty)
                                        lcBranch += " OR";
                                    else
                                    {
                                        lcBranch += ")";
                                        break;
                                    }
                                }
                            }
                            // If the loop reached the last element without meeting a blank entry,
                            // no ")" was added yet, so it is added here. An empty array leaves "
                            // and ()".
                            if (!lcBranch.EndsWith(")"))
                                lcBranch += ")";
                            // A second OR group over gaSubbranchcode is added when any of the
                            // eight filter flags is 1. Every code in the group tests the same
                            // column, which is picked by the first set flag in the if-chain below.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 ||
                                loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 ||
                                loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                lcFilter += " and (";
                                for (int i = 0; i <= loVelmera.gaSubbranchcode.Length - 1; i++)
                                {
                                    string lcCode = (loVelmera.gaSubbranchcode[i] ?? "").Replace("'", "''");
                                    // Priority order is family, sub-family, dealer, current
                                    // dealer, cross dealer, team leader, then introducer. The
                                    // final BRANCHCODE2 branch is reached only when
                                    // gnRelationshipfilter is the sole flag set. The cross-dealer
                                    // test puts two OR'd column tests in each entry.
                                    if (loVelmera.gnFamilyfilter == 1)
                                        lcFilter = lcFilter + " DUSERID2='" + lcCode + "' ";
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                        lcFilter = lcFilter + " TDEALER='" + lcCode + "' ";
                                    else if (loVelmera.gnDealerfilter == 1)
                                        lcFilter = lcFilter + " TNRVDUSERID2='" + lcCode + "' ";
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                        lcFilter = lcFilter + " TDEALER='" + lcCode + "' ";
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                        lcFilter = lcFilter + " TNRVDUSERID2='" + lcCode + "' or TNRVDUSERID='" + lcCode + "' ";
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                        lcFilter = lcFilter + " TTEAMLEADER='" + lcCode + "' ";
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                        lcFilter = lcFilter + " DUSERID3='" + lcCode + "' ";
                                    else
                                        lcFilter = lcFilter + " BRANCHCODE2='" + lcCode + "' ";
                                    // Uses the same stop-at-first-blank rule as the branch loop
                                    // above.
                                    if (i + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[i + 1].Trim() != string.Empty)
                                            lcFilter += " OR";
                                        else
                                        {
                                            lcFilter += ")";
                                            break;
                                        }
                                    }
                                }
                                // Closes the group when the loop ended on the last element without
                                // finding a blank entry.
                                if (!lcFilter.EndsWith(")"))
                                    lcFilter += ")";
                            }
                        }
                        else
                        {
                            //@ SINGLE BRANCH
                            lcBranch = " and BRANCHCODE='" + (loVelmera.gcBranchcode ?? "").Replace("'", "''") + "' ";
                        }
                    }
                }
                // These two integer values are written into the SQL text as literals after the
                // filters.
                int lnGrp1, lnGrp2;
                lnGrp1 = 7;
                lnGrp2 = 17;
                // The escaped firm number is used in INSTR(...)>0 tests, which match any TUSERBANK
                // value that contains it as a substring.
                lcFirmnumber = (loVelmera.gcFirmnumber ?? "").Replace("'", "''");
                // Absolute angles 4, 5 and 6 share one SELECT shape, and 7 and 8 share another.
                // Any other value, including 3, which did set a date filter, adds no SQL at all.
                switch (Math.Abs(tnAngleSelection))
                {
                    case 4:
                    case 5:
                    case 6:
                        lcDatacriteria = "";
                        // Only "O" and "N" add a fixed list of literals after the filters; any
                        // other value, including null, matches no case and leaves it empty.
                        switch (tcDatacriteria)
                        {
                            case "O":
                                lcDatacriteria = " ,'O' , '0', 'O', 'O', 'O'";
                                break;
                            case "N":
                                lcDatacriteria = " ,'N' , '1', 'N', 'N', 'N'";
                                break;
                        }
                        // REGTYPE is '1' for LBO rows with DEREG=1 and a non-zero DEREGQTY.
                        // Otherwise it is '2' for LBO rows that meet the refund and status
                        // conditions, '3' when TARCFLAG and TARCREGQFLAG are 0 and TNRVSTATUS is
                        // 'V', and '0' in every other case.
                        lcSqlcmd += " SELECT DISTINCT CASE ";
                        lcSqlcmd += " WHEN TBOOKTYPECODE='LBO' ";
                        lcSqlcmd += " AND DEREG             =1 ";
                        lcSqlcmd += " AND NVL(DEREGQTY,0)<>0 THEN '1' ";
                        lcSqlcmd += " ELSE CASE ";
                        lcSqlcmd += " WHEN TBOOKTYPECODE='LBO' ";
                        lcSqlcmd += " AND REFUNDFLAG        =2 ";
                        lcSqlcmd += " AND REG               =0 ";
                        lcSqlcmd += " AND TDTLSTATUS       IN (1,3) ";
                        lcSqlcmd += " AND TRDRSTATUS       IN ('V','', ' ') ";
                        lcSqlcmd += " AND DEREGQTY         IS NULL ";
                        lcSqlcmd += " AND (TTRANSDATE=TRDATE OR TRDATE IS NULL) THEN '2' ";
                        lcSqlcmd += " WHEN TARCFLAG=0 ";
                        lcSqlcmd += " AND TNRVSTATUS='V' ";
                        lcSqlcmd += " AND TARCREGQFLAG=0 THEN '3' ";
                        lcSqlcmd += " ELSE '0' END END REGTYPE ";
                        // The balance is returned as an absolute value, with NULL treated as 0.
                        lcSqlcmd += " ,abs(NVL(DBALSHARES,0)) DBALSHARES ";
                        lcSqlcmd += " ,NVL(DCURSHARES,0) DCURSHARES ";
                        // DINWDQTY is forced to 0 for any book type whose code contains 'DFC' in
                        // any letter case.
                        lcSqlcmd += " ,case when instr(upper(TBOOKTYPECODE),'DFC')>0  then 0 else NVL(DINWDQTY,0) end DINWDQTY ";
                        lcSqlcmd += " ,NVL(DDECLAREDIVL,0) DDECLAREDIVL ";
                        lcSqlcmd += " ,NVL(DEREGQTY,0) DEREGQTY ";
                        lcSqlcmd += " ,NVL(ARCREGQFLAG,0) ARCREGQFLAG ";
                        lcSqlcmd += " ,DFREEBALSHARES ";
                        lcSqlcmd += " ,DFIRMNUMBER ";
                        lcSqlcmd += " ,SETTLEMENT ";
                        lcSqlcmd += " ,TTRANSDATE ";
                        lcSqlcmd += " ,QTY ";
                        lcSqlcmd += " ,TSETUP ";
                        lcSqlcmd += " ,RELBRANCH ";
                        lcSqlcmd += " ,TBOOKTYPECODE ";
                        lcSqlcmd += " AND INSTR(seacc.TUSERBANK,'" + lcFirmnumber + "')>0 ";
                        lcSqlcmd += " AND INSTR(seacc.TUSERBANK,'" + lcFirmnumber + "')>0 ";
                        lcSqlcmd += " AND INSTR(SECACCBAL.TUSERBANK,'" + lcFirmnumber + "')>0 ";
                        lcSqlcmd += " LEFT OUTER JOIN ";
                        lcSqlcmd += " AND INSTR(SECACCBAL.TUSERBANK,'" + lcFirmnumber + "')>0 ";
                        lcSqlcmd += " FROM SECACCBAL seacc ";
                        lcSqlcmd += " LEFT OUTER JOIN SECSHARE sec ";
                        lcSqlcmd += " ON seacc.TEXCODE=sec.TEXCODE ";
                        lcSqlcmd += " AND seacc.TBOOKTYPECODE=sec.TBOOKTYPECODE ";
                        // The WHERE clause starts with a fixed condition so that every built
                        // fragment, each of which begins with " and", can follow it directly.
                        lcSqlcmd += " WHERE SETTLEMENT <> 0 " + lcExchange + lcBooktype + lcSettle + lcDatasession;
                        // Caller-supplied conditions come first, then the branch group, the user
                        // filter group and the criteria literals.
                        lcSqlcmd += tcMainString + tcSubString + lcBranch + lcFilter + " " + lcDatacriteria + " ";
                        lcSqlcmd += " ," + lnGrp1 + " ";
                        lcSqlcmd += " ," + lnGrp2 + " ";
                        lcSqlcmd += " ) A ";
                        break;
                    case 7:
                    case 8:
                        lcDatacriteria = "";
                        switch (tcDatacriteria)
                        {
                            case "O":
                                lcDatacriteria = " ,'O' , '0', 'O', 'O', 'O'";
                                break;
                            case "N":
                                lcDatacriteria = " ,'N' , '1', 'N', 'N', 'N'";
                                break;
                        }
                        lcNrv = "";
                        // Only angle 8 adds this extra fragment; for angle 7 it stays empty, as
                        // does lcNrv.
                        lcRepairing_Dereg = Math.Abs(tnAngleSelection) == 8 ? " ,'{0} ','0' " : "";
                        lcSqlcmd += " SELECT DISTINCT CASE ";
                        lcSqlcmd += " WHEN TBOOKTYPECODE='LBO' ";
                        lcSqlcmd += " AND DEREG             =1 ";
                        lcSqlcmd += " AND NVL(DEREGQTY,0)<>0 THEN '1' ";
                        lcSqlcmd += " ELSE CASE ";
                        lcSqlcmd += " WHEN TBOOKTYPECODE='LBO' ";
                        lcSqlcmd += " AND REFUNDFLAG        =2 ";
                        lcSqlcmd += " AND REG               =0 " + lcNrv;
                        lcSqlcmd += " AND TRDRSTATUS       IN ('V','', ' ') ";
                        lcSqlcmd += " AND DEREGQTY         IS NULL ";
                        lcSqlcmd += " AND (TTRANSDATE=TRDATE OR TRDATE IS NULL) THEN '2' ";
                        lcSqlcmd += " WHEN TARCFLAG=0 ";
                        lcSqlcmd += " AND TNRVSTATUS='V' ";
                        lcSqlcmd += " AND TARCREGQFLAG=0 THEN '3' ";
                        lcSqlcmd += " ELSE '0' END END REGTYPE ";
                        lcSqlcmd += " ,abs(NVL(DBALSHARES,0)) DBALSHARES ";
                        lcSqlcmd += " ,NVL(DCURSHARES,0) DCURSHARES ";
                        lcSqlcmd += " ,case when instr(upper(TBOOKTYPECODE),'DFC')>0  then 0 else NVL(DINWDQTY,0) end DINWDQTY ";
                        lcSqlcmd += " ,NVL(DDECLAREDIVL,0) DDECLAREDIVL ";
                        lcSqlcmd += " ,NVL(DEREGQTY,0) DEREGQTY ";
                        // The beneficiary balance is negated in this shape, unlike the balances
                        // above it.
                        lcSqlcmd += " ,seacc.BALBENSHARES*-1 ";
                        lcSqlcmd += " ,DFREEBALSHARES ";
                        lcSqlcmd += " ,DFIRMNUMBER ";
                        lcSqlcmd += " ,seacc.TFOLIONUM ";
                        lcSqlcmd += " ,seacc.TBENEFICIARYID ";
                        lcSqlcmd += " ,QTY ";
                        lcSqlcmd += " ,TSETUP ";
                        lcSqlcmd += " ,RELBRANCH ";
                        lcSqlcmd += " ,sec.W_shar ";
                        lcSqlcmd += " ,seacc.TFIRMNUMBERBAL " + lcRepairing_Dereg + " AND INSTR(seacc.TUSERBANK,'" + lcFirmnumber + "')>0 ";
                        lcSqlcmd += " AND INSTR(seacc.TUSERBANK,'" + lcFirmnumber + "')>0 ";
                        lcSqlcmd += " AND INSTR(SECACCBAL.TUSERBANK,'" + lcFirmnumber + "')>0 ";
                        lcSqlcmd += " FROM SECACCBAL seacc ";
                        lcSqlcmd += " LEFT OUTER JOIN SECSHARE sec ";
                        lcSqlcmd += " ON seacc.TEXCODE=sec.TEXCODE ";
                        // This shape joins the share table on TSHARESEQ, while the 4/5/6 shape
                        // joins it on TBOOKTYPECODE.
                        lcSqlcmd += " AND seacc.TSHARESEQ=sec.TSHARESEQ ";
                        lcSqlcmd += " WHERE SETTLEMENT <> 0 ";
                        lcSqlcmd += lcExchange + lcBooktype + lcSettle + lcDatasession + " ";
                        lcSqlcmd += tcMainString + tcSubString + lcBranch + lcFilter + " " + lcDatacriteria + " ";
                        lcSqlcmd += " SELECT " + lnGrp1 + " ";
                        lcSqlcmd += " ," + lnGrp2 + " ";
                        lcSqlcmd += " FROM SECACCBAL ";
                        lcSqlcmd += " LEFT OUTER JOIN SECSHARE ";
                        lcSqlcmd += " LEFT OUTER JOIN ";
                        lcSqlcmd += " ON SECACCBAL.TEXCODE=SECSHARE.TEXCODE ";
                        break;
                }
                // The adapter is stored on loVelmera, so it stays there after the call. If the
                // connection is closed, Fill opens it and closes it again; the explicit Close
                // calls below only matter when it was already open.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlcmd, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable);
                // No rows means the method sets "No Data" and returns null, so the tagging and
                // sorting steps never see an empty table.
                if (loDatatable.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "No Data";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return null;
                }
                // Action-type tags are set only for angles 4, 5, 7 and 8, not 6. Later assignments
                // override earlier ones. For example, a row with TRDRSTATUS "O", a DTRANSID and
                // TACTIONTYPE -8 becomes 2, then 3, then 6. Rows that meet no condition keep the
                // value returned by the query, and a column missing from the result makes the
                // indexer throw.
                switch (Math.Abs(tnAngleSelection))
                {
                    case 4:
                    case 5:
                    case 7:
                    case 8:
                        for (int i = 0; i <= loDatatable.Rows.Count - 1; i++)
                        {
                            if (Convert.ToString(loDatatable.Rows[i]["TRDRSTATUS"]) == "O" || (Convert.ToString(loDatatable.Rows[i]["TRDRSTATUS"]) == "N" && Convert.ToInt32(loDatatable.Rows[i]["HOFLAG"]) != 0))
                                //@ SPECIAL RECORDS
                                loDatatable.Rows[i]["TACTIONTYPETRAN"] = 2;
                            // Both parts of this test require DTRANSID to hold a value, so it can
                            // only be true for such rows.
                            if (loDatatable.Rows[i]["DTRANSID"] != DBNull.Value || (Convert.ToString(loDatatable.Rows[i]["TRDRSTATUS"]) == "N" && Convert.ToInt32(loDatatable.Rows[i]["TNRVEXFILED"]) != 0 && loDatatable.Rows[i]["DTRANSID"] != DBNull.Value && loDatatable.Rows[i]["TTRANSDATE"] != DBNull.Value && loDatatable.Rows[i]["TRDATE"] == DBNull.Value))
                                loDatatable.Rows[i]["TACTIONTYPETRAN"] = 3;
                            // This test runs last and decides the final tag for matching rows. A
                            // DBNull in TACTIONTYPE or W_SHARES makes Convert throw, which ends in
                            // the catch block.
                            if (Math.Abs(Convert.ToInt32(loDatatable.Rows[i]["TACTIONTYPE"])) == 8)
                                loDatatable.Rows[i]["TACTIONTYPETRAN"] = 6;
                            else if (Convert.ToDouble(loDatatable.Rows[i]["W_SHARES"]) > 0)
                                loDatatable.Rows[i]["TACTIONTYPETRAN"] = 1;
                        }
                        break;
                }
                // Angles 4, 7 and 8 sort on five keys; all others, in practice 5 and 6, also sort
                // by beneficiary, dealer, folio and TDTRXAR. ToTable returns a sorted copy that
                // replaces loDatatable.
                switch (Math.Abs(tnAngleSelection))
                {
                    case 4:
                    case 7:
                    case 8:
                        loDatatable.DefaultView.Sort = "TACTIONTYPETRAN Asc, TARCFLAG, TBOOKTYPECODE, DFIRMNUMBER, TFTRANSTYPE ";
                        loDatatable = loDatatable.DefaultView.ToTable();
                        break;
                    default:
                        loDatatable.DefaultView.Sort = "TACTIONTYPETRAN Asc , TARCFLAG , TBOOKTYPECODE , DFIRMNUMBER , TBENEFICIARYID , TDEALER , TFOLIONUM , TDTRXAR";
                        loDatatable = loDatatable.DefaultView.ToTable();
                        break;
                }
                // Success sets a message with the row count, for example "Data Found : 12".
                loVelmera.gcErrormessage = "Data Found : " + loDatatable.Rows.Count.ToString();
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                return loDatatable;
            }
            catch (Exception loError)
            {
                // lnError stays 0 unless the stack trace contains "line" followed by digits at a
                // position past its start. The number is then parsed from the text six characters
                // after the first "line" in the trace.
                lnError = 0;
                if (Regex.IsMatch(loError.StackTrace, @"line [0-9]+"))
                {
                    if (Regex.Match(loError.StackTrace, @"line [0-9]+").Index > 0)
                        int.TryParse(Regex.Match(loError.StackTrace.Substring(loError.StackTrace.IndexOf("line", 0) + 6), @"^\d+").Value, out lnError);
                }
                // GetCurrentMethod reports this method's name, so the message names
                // demattransaction along with the error text and the parsed line.
                loVelmera.gcErrormessage = "Error : " + loError.Message + Environment.NewLine + " Method : " + MethodBase.GetCurrentMethod().Name + " Line : " + lnError;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                // The log entry gets the stack trace, the composed message, the firm number, the
                // user id joined directly to the login IP address, and whatever SQL had been built
                // before the failure.
                loVelmera.WriteToErrorLog("ldclasslibrary_demattransaction", loError.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSqlcmd);
                return null;
            }
        }
    }
}
