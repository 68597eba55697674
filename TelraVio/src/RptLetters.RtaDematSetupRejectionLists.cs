/*
 * Builds Oracle SQL text for demat request setup letters and rejection lists, and runs it through
 * query helpers of the base class. GetRTADematSetupDataset checks optional RTA id, RTA name and
 * request number ranges, gathers them as extra AND clauses, then picks one of two SELECT shapes
 * based on where the RTA address should come from. It queues that query with a signatory query for
 * execution. The two rejection-list methods each build one query over rejected requests closed
 * within a date range and return a DataTable. Each method reports through the ref message: "OK" on
 * success, otherwise an error text with a null result.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        #region RTA DEMAT Member

        /// <summary>
        /// Returns null with a message when a range check fails. Otherwise it returns the class's
        /// loDataSet after running two queries, "TblMain" and "TblAuthSign". Optional filters apply
        /// only when their inputs are set: the id range when lbCode is true, the name range when
        /// lbAlpha is true and both names are given, the request number range when both ends are
        /// given, and the RTA id list when lbNone is true.
        /// </summary>
        public DataSet GetRTADematSetupDataset(int lnFirmNumber, bool lbCode, Int64? lnRtaIdFrom, Int64? lnRtaIdTo,
     bool lbAlpha, string lcRtaNameFrom, string lcRtaNameTo, string lcDrnFrom, string lcDrnTo, bool lbNone, string lcUdsRtas,
     string lcSortOption, string lcRtaAddress, bool lbRtaList, string lcPrintPhyshareTranno,
     DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loSQuery = null;
            // Collects the optional filter fragments. Each fragment starts with " And", so the
            // text can follow the fixed WHERE conditions directly. It stays empty when no filter
            // applies.
            string lcSaveSql = string.Empty;
            string lcOrderQry = string.Empty;
            // Built separately from the main query and sent as a second named query in the same
            // batch.
            StringBuilder loSQueryAuthorisedSignatory = new StringBuilder();
            try
            {
                // Created first inside the try block, so the catch block can always read the query
                // text built so far.
                loSQuery = new StringBuilder();

                if (lbCode)
                {
                    // Nullable comparison is false when either side is null, so this check only
                    // runs when both ids are given. For example, From 50 and To 10 returns null
                    // here.
                    if (lnRtaIdTo < lnRtaIdFrom && (lnRtaIdTo != null && lnRtaIdFrom != null))
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        return null;
                    }

                    // A zero id counts as blank. From 0 gives "From RTA Id Can not be Blank". To 0
                    // with a non-zero From gives the "To" message. When both are 0, the From
                    // message wins.
                    if ((lnRtaIdFrom == 0 && lnRtaIdFrom != null) || (lnRtaIdTo == 0 && lnRtaIdTo != null))
                    {
                        lcErrorMessage = (lnRtaIdFrom == 0 && lnRtaIdFrom != null ? "From " : "To ") + "RTA Id Can not be Blank";
                        return null;
                    }

                    // Either end may be null, so the open bracket and the close bracket are
                    // written separately. From 100 with a null To gives " And
                    // (tblPhysicaltodemat.nrtaid >= 100  )". Both null give " And (1 = 1  )",
                    // which filters nothing.
                    lcSaveSql += lnRtaIdFrom == null ? " And (1 = 1 " : string.Format(" And (tblPhysicaltodemat.nrtaid >= {0} ", lnRtaIdFrom);
                    lcSaveSql += lnRtaIdTo == null ? " )" : string.Format(" And tblPhysicaltodemat.nrtaid <= {0} )", lnRtaIdTo);
                }

                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha)
                    {
                        // Single quotes are doubled so the name stays inside the SQL string
                        // literal. The range is inclusive and uses the database's string ordering
                        // on the RTA first name.
                        lcSaveSql += string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcSaveSql += string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // Request numbers are trimmed and compared as numbers, so "9" falls before "10"
                // in this range.
                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    // Quotes are doubled here too. A value that to_number cannot parse makes the
                    // database raise an error, which the catch block reports.
                    lcSaveSql += string.Format(" And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('{0}') ", lcDrnFrom.Replace("'", "''"));
                    lcSaveSql += string.Format(" And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) <= to_number('{0}') )", lcDrnTo.Replace("'", "''"));
                }

                if (!string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    // The RTA list is applied only when lbNone is true. A non-blank list with
                    // lbNone false is ignored.
                    if (lbNone)
                    {
                        string lcRtaIdList;
                        // A false result stops the method with "Invalid RTA Id list". The output
                        // text is placed directly after IN, so it must already be a complete
                        // bracketed list.
                        if (!TryBuildRtaIdList(lcUdsRtas, out lcRtaIdList))
                        {
                            lcErrorMessage = "Invalid RTA Id list";
                            return null;
                        }
                        lcSaveSql += string.Format(" And  tblrtamast.nrtaid  in {0} ", lcRtaIdList);
                    }
                }

                // The match is exact and case-sensitive. Any other value, including null, orders
                // by RTA id first.
                if (lcSortOption == "Alpha")
                {
                    // With no placeholders and an empty argument array, string.Format returns the
                    // text unchanged.
                    lcOrderQry = string.Format(" order by crtafirstname, tblphysicaltodemat.nrtaid, cisincode,cclientboid, cdrfnumber ", new object[0]);
                }
                else
                {
                    lcOrderQry = string.Format(" order by tblphysicaltodemat.nrtaid, crtafirstname,cisincode, cclientboid, cdrfnumber ", new object[0]);
                }

                // "N" keeps the RTA's own address from tblrtadet. Any other value uses the tbltemp
                // view below, where an ISIN-level address overrides the RTA address.
                if (lcRtaAddress == "N" || (lcRtaAddress == "N" && lbRtaList == false))
                {
                    loSQuery.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    loSQuery.AppendLine(" tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode, tblphysicaltodemat.cclientboid, ");
                    loSQuery.AppendLine(" tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, tblphysicaltodemat.ddrnsetupdate, ");
                    loSQuery.AppendLine(" tblphysicaltodemat.nnoofcertificates, tblphyshare.ndrnnumber, ");
                    loSQuery.AppendLine(" tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname, ");
                    loSQuery.AppendLine(" tblisin.csecuritytypedescription as isindesc, tblclmast.nfirmnumber, tblrtamast.crtafirstname as crtafirstname, ");
                    // tblphyshare is outer-joined, so lot number falls back to 0 when no share row
                    // matches. ndrnnumber and clockinstatus can be null.
                    loSQuery.AppendLine(" tblphyshare.clockinstatus as clockinstatus, nvl(tblphyshare.nlotno, 0) as nlotno, ");
                    loSQuery.AppendLine(" tblphysicaltodemat.csecuritydescription as csecuritydescription, ");
                    // Both branches produce columns named ntransaction and nsubtransaction, so the
                    // result shape is the same whether or not transaction numbers are printed.
                    if (lcPrintPhyshareTranno == "Y")
                    {
                        loSQuery.AppendLine("tblphyshare.NTRANSACTION as NTRANSACTION ,tblphyshare.NSUBTRANSACTION as NSUBTRANSACTION, ");
                    }
                    else
                    {
                        loSQuery.AppendLine("0 as ntransaction, 0 as nsubtransaction, ");
                    }
                    loSQuery.AppendLine(" initcap(tblcldetails.cclientaddress1) as cclientaddress1, initcap(tblcldetails.cclientaddress2) as cclientaddress2, initcap(tblcldetails.cclientaddress3) as cclientaddress3, ");
                    loSQuery.AppendLine(" initcap(tblcldetails.cclientcity) as cclientcity, initcap(tblcldetails.cclientstate) as cclientstate, initcap(tblcldetails.cclientcountry) as cclientcountry, tblcldetails.cclientpincode, ");
                    loSQuery.AppendLine(" initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity, ");
                    loSQuery.AppendLine(" initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip, ");
                    loSQuery.AppendLine(" tblisin.cisinshortname, tblcuststatus.ccustomerstatus, tblclmast.nfirmnumber,  ");
                    loSQuery.AppendLine(" tblcuststholder.cshfirstname, tblcuststholder.cshmiddlename, tblcuststholder.cshlastname, ");
                    loSQuery.AppendLine(" tblcuststholder.cshtitle, tblcuststholder.cthfirstname, tblcuststholder.cthmiddlename, ");
                    loSQuery.AppendLine(" tblcuststholder.cthlastname, tblcuststholder.cthtitle ");
                    loSQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblphyshare, tblrtamast, tblrtadet, tblcuststatus, ");
                    loSQuery.AppendLine(" tblcuststholder ");
                    loSQuery.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    // Oracle's (+) marks tblphyshare as optional. It is matched on client, firm
                    // and DRF number together.
                    loSQuery.AppendLine(" and tblphysicaltodemat.cclientboid = tblphyshare.cclientboid(+) ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblphyshare.nfirmnumber(+) ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.cdrfnumber = tblphyshare.cdrfnumber(+) ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    loSQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    loSQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    loSQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    loSQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    loSQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    // This condition has no (+), so a request is kept only if its ISIN row carries
                    // an RTA id that exists in tblrtamast.
                    loSQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    loSQuery.AppendLine(" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    // Only RTAs with status 'A' are included.
                    loSQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    // A request qualifies when its DRN status is 'S' or its pending status reads
                    // 'Setup'.
                    loSQuery.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    loSQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    // AppendFormat adds no line break, so each clause relies on its leading space
                    // to stay separate from the next one.
                    loSQuery.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    loSQuery.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    // Dates go in as day/month/year text with no time part, so to_date gives
                    // midnight. The upper bound is therefore the start of ldDateTo.
                    loSQuery.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    loSQuery.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                    // The optional filters are added after the fixed conditions and before ORDER
                    // BY. This order is required for the SQL to stay valid.
                    if (!string.IsNullOrWhiteSpace(lcSaveSql))
                    {
                        loSQuery.AppendLine(lcSaveSql);
                    }

                    loSQuery.AppendLine(lcOrderQry);
                }
                else
                {
                    // Unlike the other branch, the first column here is not
                    // tblphysicaltodemat.nfirmnumber. The client BO id comes from tblclmast, and
                    // the RTA name and address columns come from tbltemp.
                    loSQuery.AppendLine(" select distinct  tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    loSQuery.AppendLine(" tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode,   ");
                    loSQuery.AppendLine(" tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, tblphysicaltodemat.ddrnsetupdate, ");
                    loSQuery.AppendLine(" tblphysicaltodemat.nnoofcertificates, tblphyshare.ndrnnumber, tblclmast.cclientboid, ");
                    loSQuery.AppendLine(" tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname, ");
                    loSQuery.AppendLine(" tblisin.csecuritytypedescription as isindesc,   tbltemp.crtafirstname as crtafirstname, ");
                    loSQuery.AppendLine(" tblphyshare.clockinstatus as clockinstatus, nvl(tblphyshare.nlotno, 0) as nlotno, ");
                    loSQuery.AppendLine(" tblphysicaltodemat.csecuritydescription as csecuritydescription, ");
                    if (lcPrintPhyshareTranno == "Y")
                    {
                        loSQuery.AppendLine("tblphyshare.NTRANSACTION as NTRANSACTION ,tblphyshare.NSUBTRANSACTION as NSUBTRANSACTION, ");
                    }
                    else
                    {
                        loSQuery.AppendLine("0 as ntransaction, 0 as nsubtransaction, ");
                    }
                    loSQuery.AppendLine(" initcap(tblcldetails.cclientaddress1) as cclientaddress1, initcap(tblcldetails.cclientaddress2) as cclientaddress2, initcap(tblcldetails.cclientaddress3) as cclientaddress3, ");
                    loSQuery.AppendLine(" initcap(tblcldetails.cclientcity) as cclientcity , initcap(tblcldetails.cclientstate) as cclientstate, tblcldetails.cclientcountry, tblcldetails.cclientpincode, ");
                    loSQuery.AppendLine(" initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, initcap(tbltemp.crtaaddress3) as crtaaddress3, initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate, ");
                    loSQuery.AppendLine(" initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, tbltemp.crtazip, tblisin.cisinshortname, ");
                    loSQuery.AppendLine(" tblcuststatus.ccustomerstatus, tblclmast.nfirmnumber, tblcuststholder.cshfirstname, ");
                    loSQuery.AppendLine(" tblcuststholder.cshmiddlename, tblcuststholder.cshlastname, tblcuststholder.cshtitle, ");
                    loSQuery.AppendLine(" tblcuststholder.cthfirstname, tblcuststholder.cthmiddlename, tblcuststholder.cthlastname, ");
                    loSQuery.AppendLine(" tblcuststholder.cthtitle ");
                    loSQuery.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblphyshare, tblrtamast, tblrtadet, tblcuststatus, ");
                    loSQuery.AppendLine(" tblcuststholder, ");
                    // In Oracle, DECODE treats null as equal to null. When the ISIN has no
                    // address1, each column takes the RTA value; otherwise every column takes the
                    // ISIN value. Only address1 decides the switch. Both arms of the name column
                    // return the RTA first name.
                    loSQuery.AppendLine(" (select decode(tblisin.cisinaddress1, null, tblrtamast.crtafirstname, tblrtamast.crtafirstname) as crtafirstname, ");
                    loSQuery.AppendLine("         decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1, ");
                    loSQuery.AppendLine("         decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2, ");
                    loSQuery.AppendLine("         decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3, ");
                    loSQuery.AppendLine("         decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity, ");
                    loSQuery.AppendLine("         decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate, ");
                    loSQuery.AppendLine("         decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry, ");
                    loSQuery.AppendLine("         decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    loSQuery.AppendLine("         decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    // cisincode and nrtaid are exposed so the outer query can tie each view row
                    // back to its ISIN and RTA.
                    loSQuery.AppendLine("         decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid ");
                    loSQuery.AppendLine("    from tblisin, tblrtadet, tblrtamast ");
                    loSQuery.AppendLine("    where tblisin.nrtaid = tblrtadet.nrtaid ");
                    loSQuery.AppendLine("    and tblisin.nrtaid = tblrtamast.nrtaid) tbltemp ");
                    loSQuery.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.cclientboid = tblphyshare.cclientboid(+) ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblphyshare.nfirmnumber(+) ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.cdrfnumber = tblphyshare.cdrfnumber(+) ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    loSQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    loSQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    loSQuery.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    loSQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    loSQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    // The view is joined on both ISIN code and RTA id, so each request picks up
                    // the address row for its own ISIN.
                    loSQuery.AppendLine(" and tblisin.cisincode = tbltemp.cisincode ");
                    loSQuery.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    loSQuery.AppendLine(" and tblrtadet.nrtaid = tblrtamast.nrtaid ");
                    loSQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    loSQuery.AppendLine(" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    loSQuery.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                    loSQuery.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    loSQuery.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    loSQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    loSQuery.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    loSQuery.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    loSQuery.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    loSQuery.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                    if (!string.IsNullOrWhiteSpace(lcSaveSql))
                    {
                        loSQuery.AppendLine(lcSaveSql);
                    }

                    loSQuery.AppendLine(lcOrderQry);
                }

                // Reads the firm's authorised signatory and the print-signature flag from the
                // report settings row.
                loSQueryAuthorisedSignatory.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSQueryAuthorisedSignatory.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSQueryAuthorisedSignatory.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                // Only report rows with code 24 are joined, so firms without such a row return no
                // signatory rows.
                loSQueryAuthorisedSignatory.AppendFormat(" and tblreport.nreportcode=24 ");

                // Each lcQueryList entry pairs SQL text with a table name. The main query is added
                // before the signatory query.
                var loLstTablenQry = new List<lcQueryList>();
                lcQueryList loMain = new lcQueryList();
                lcQueryList loAuthSign = new lcQueryList();

                loMain.lcQuery = loSQuery.ToString();
                loMain.lcTableName = "TblMain";
                loAuthSign.lcQuery = loSQueryAuthorisedSignatory.ToString();
                loAuthSign.lcTableName = "TblAuthSign";

                loLstTablenQry.Add(loMain);
                loLstTablenQry.Add(loAuthSign);
                // Both queries go to the base class in a single call. This method reads no result
                // from the call itself.
                ExecuteQueryUsingThread(loLstTablenQry);
                lcErrorMessage = "OK";
                // When lbReturnError is true, the message becomes "OK" followed by both SQL texts,
                // each on its own line.
                if (lbReturnError)
                { lcErrorMessage += Environment.NewLine + "Query : " + loSQuery.ToString() + Environment.NewLine + loSQueryAuthorisedSignatory.ToString(); }


                // loDataSet is a class member and is not assigned anywhere in this method.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // The message carries the partial main query text and the stack trace, but not the
                // exception message.
                lcErrorMessage = "ERROR  " + loSQuery.ToString() + "  " + ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists each distinct RTA (code and name) per firm that has at least one rejected request
        /// closed between the two dates. The result feeds the per-RTA rejection list.
        /// </summary>
        public DataTable GetRTADematRejectionListSingleData(Int64 lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo,
                                    ref string lcErrorMessage)
        {
            string lcSQuery = string.Empty;
            try
            {
                lcSQuery = "  select distinct tblphysicaltodemat.nfirmnumber, ";
                lcSQuery += " tblrtamast.nrtaid as NRTACODE,tblrtamast.crtafirstname as CRTANAME  ";
                lcSQuery += " from tblrtamast, tblphysicaltodemat, tblisin ";
                // The RTA is found through the ISIN's RTA id, not the request's own nrtaid.
                // Requests whose ISIN code has no tblisin row are dropped.
                lcSQuery += " where tblphysicaltodemat.cisincode = tblisin.cisincode ";
                lcSQuery += " and tblisin.nrtaid = tblrtamast.nrtaid ";
                // A rejection code above zero marks the request as rejected. Zero or null codes
                // are excluded.
                lcSQuery += "  and tblphysicaltodemat.nrejectioncode > 0 ";
                lcSQuery += "  and tblphysicaltodemat.cdematpendingstatus is not null ";
                // The range uses the close date, not the setup date used by the setup letter
                // query. Both ends are whole days at midnight.
                lcSQuery += string.Format(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSQuery += string.Format(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // Unlike the request-level query below, this query has no active-status filter on
                // tblrtamast.
                lcSQuery += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);

                lcSQuery += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);

                lcErrorMessage = "OK";
                // Returns the table from the base helper directly. The message is set to "OK"
                // before the call, but the catch block overwrites it on failure.
                return this.ExecuteDataTable(lcSQuery.ToString());
            }
            catch (Exception e)
            {
                // Only the stack trace is returned as the message. The exception text itself is
                // not included.
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Lists rejected requests with their RTA, one row per distinct firm, request number and
        /// RTA. It can be narrowed to a single request number.
        /// </summary>
        public DataTable GetRTADematRejectionListSingleDrnData(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, Int64? lnSrNo,
                            ref string lcErrorMessage)
        {
            string lcSQuery = string.Empty;
            string lcSaveSqlDrnReq = string.Empty;
            DataTable loDtTable;

            try
            {
                lcSQuery = "select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ";
                lcSQuery += "  tblphysicaltodemat.ndematrequestnumber as NDEMATREQUESTNUMBER,tblrtamast.nrtaid as NRTACODE, ";
                lcSQuery += "  tblrtamast.crtafirstname as CRTANAME ";
                lcSQuery += "  from tblrtamast, tblphysicaltodemat ";
                // Here the RTA comes from the request's own nrtaid, and only active RTAs are kept.
                lcSQuery += "  where tblphysicaltodemat.nrtaid = tblrtamast.nrtaid ";
                lcSQuery += "  and tblrtamast.crtastatus = 'A' ";
                lcSQuery += "  and tblphysicaltodemat.nrejectioncode > 0 ";
                lcSQuery += "  and tblphysicaltodemat.cdematpendingstatus is not null ";
                lcSQuery += string.Format(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSQuery += string.Format(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                lcSQuery += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);

                // A null or zero lnSrNo adds no filter, so every rejected request in the date
                // range is returned. For example, lnSrNo 5 adds " and
                // tblphysicaltodemat.ndematrequestnumber = 5 ".
                if (lnSrNo != null)
                {
                    if (lnSrNo != 0 && lnSrNo != null)
                    {
                        lcSQuery += string.Format(" and  tblphysicaltodemat.ndematrequestnumber = {0} ", lnSrNo);
                    }
                }
                if (lcSaveSqlDrnReq != "")
                {
                    lcSQuery += lcSaveSqlDrnReq;
                }

                lcErrorMessage = "OK";

                // The table is kept in a local so that success and failure share the single return
                // below.
                loDtTable = this.ExecuteDataTable(lcSQuery.ToString());
            }
            catch (Exception e)
            {
                // On failure, the message holds only the stack trace and the method returns null.
                lcErrorMessage = e.StackTrace.ToString();
                loDtTable = null;
            }
            return loDtTable;
        }
        #endregion RTA DEMAT Member
    }
}
