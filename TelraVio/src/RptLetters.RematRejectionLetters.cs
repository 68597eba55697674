/*
 * Builds Oracle-style SQL text for rematerialisation rejection letters from the caller's filters
 * and runs it through the class's query helpers. The two registrar methods share the same steps:
 * validate the registrar id range, collect optional "And" filter fragments, pick the sort clause,
 * choose where the address comes from, then append the fragments and the sort clause to the main
 * select. The first runs that text alone and returns a DataTable. The second runs it beside a
 * signatory query and returns the data set left in loDataSet. Two client methods list clients and
 * request numbers for a firm and closing-date range, optionally limited to a branch user's
 * branches, and every method reports its outcome through the ref message.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        #region Remat / Rejection Letter

        /// <summary>
        /// Returns one row per rejected rematerialisation with the registrar's details for the
        /// letter. Filters are optional and combine with AND, within a single firm and closing-date
        /// range.
        /// </summary>
        public DataTable GetDataForRTARematRejectionLetter(
          int lnFirmNumber,
          bool lbCode,
          long? lnRtaIdFrom,
          long? lnRtaIdTo,
          bool lbAlpha,
          string lcRtaNameFrom,
          string lcRtaNameTo,
          string lcRrnFrom,
          string lcRrnTo,
          bool lbNode,
          string lcUdsRtas,
          int lnSortOrder,
          string lcRtaAddress,
          bool lbRtaList,
          DateTime ldDateFrom,
          DateTime ldDateTo,
          ref string lcErrorMessage)
        {
            // Collects the optional filter fragments. Each one starts with " And", and the string
            // stays empty when no filter applies.
            string idSelectStmt = String.Empty;
            // Holds the order by clause that lnSortOrder picks. It is appended last.
            string ocRetVal = String.Empty;
            // Holds the main select. It is created inside the try so that any failure is reported
            // through the catch.
            StringBuilder ocRetBld = null;
            try
            {
                ocRetBld = new StringBuilder();

                // The checks below return null with a message before any query runs. For the blank
                // check, the message names From when the from id is 0 and To otherwise.
                if (lbCode)
                {
                    // With nullable longs, < yields false when either side is null, so a missing
                    // bound never raises this message. Example: From 50, To 10 returns null here,
                    // while From 10, To 50 passes.
                    if (lnRtaIdTo < lnRtaIdFrom && lnRtaIdTo != null && lnRtaIdFrom != null)
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        return null;
                    }
                    // Only the value 0 counts as blank here. A null bound is not equal to 0, so it
                    // passes this check, and the range filter below is then skipped because it
                    // needs both bounds.
                    if (lnRtaIdTo == 0 || lnRtaIdFrom == 0)
                    {
                        lcErrorMessage = (lnRtaIdFrom == 0 ? "From " : "To ") + "RTA Id Can not be Blank";
                        return null;
                    }

                    // The registrar id range includes both ends.
                    if (lnRtaIdFrom != null && lnRtaIdTo != null)
                    {
                        // The parenthesis opened here is closed by the next fragment. Example:
                        // From 100, To 200 gives " And (tblrtamast.nrtaid >= 100  And
                        // tblrtamast.nrtaid <= 200 )".
                        idSelectStmt += String.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        idSelectStmt += String.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                // The name range applies only when lbAlpha is set and both names are non-blank.
                // Names compare as text in the database, so "A" to "C" leaves out "Cole", which
                // sorts after "C".
                if (!String.IsNullOrWhiteSpace(lcRtaNameFrom) && !String.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    // With lbAlpha false, both names are ignored even when they are filled in.
                    if (lbAlpha)
                    {
                        // Both names go through EscapeSqlText and are placed inside single quotes,
                        // so they compare as text against tblrtamast.crtafirstname.
                        idSelectStmt += String.Format(" And (tblrtamast.crtafirstname >= '{0}' ", EscapeSqlText(lcRtaNameFrom));
                        idSelectStmt += String.Format(" And tblrtamast.crtafirstname <= '{0}' )", EscapeSqlText(lcRtaNameTo));
                    }
                }

                // The request number range applies only when both bounds are non-blank and above
                // zero. A "0" in either bound drops the filter. Convert.ToUInt64 throws on
                // non-numeric or negative text, which lands in the catch and returns null. Both
                // bounds are inclusive and go in unquoted as numbers.
                if (!String.IsNullOrWhiteSpace(lcRrnFrom) && !String.IsNullOrWhiteSpace(lcRrnTo) && (Convert.ToUInt64(lcRrnFrom) > 0 && (Convert.ToUInt64(lcRrnTo) > 0)))
                {
                    // The text is converted again here, so leading zeros vanish. Example: "0005"
                    // to "12" becomes ">= 5" and "<= 12".
                    idSelectStmt += String.Format(" And ( tblremat.nrrnnumber >= {0} ", Convert.ToUInt64(lcRrnFrom));
                    idSelectStmt += String.Format(" And tblremat.nrrnnumber <= {0} )", Convert.ToUInt64(lcRrnTo));
                }

                // A null or blank lcUdsRtas adds no list filter. The list only filters when
                // lbNode is set. A non-blank list with
                // lbNode false is ignored.
                if ((!String.IsNullOrWhiteSpace(lcUdsRtas)))
                {

                    // This is the only place lbNode is read.
                    if (lbNode)
                    {
                        // BuildRtaIdList's result follows "in" directly, so the text it returns
                        // must already be a parenthesised list for the statement to parse.
                        idSelectStmt += String.Format(" And  tblrtamast.nrtaid  in {0} ", BuildRtaIdList(lcUdsRtas));
                    }

                }

                // A value of 0 sorts by registrar name first. Any other value, including
                // negatives, sorts by registrar id first. Both orders then sort by client name,
                // client id and first address line.
                if (lnSortOrder == 0)
                {
                    // String.Format with no arguments returns the text unchanged. The same clause
                    // serves both address branches, because each one exposes crtaaddress1.
                    ocRetVal = String.Format("order by tblrtamast.crtafirstname, tblisin.nrtaid, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1      ");

                }
                else
                {
                    // With this order, all rows for one registrar id come together, followed by
                    // the next id.
                    ocRetVal = String.Format("order by  tblisin.nrtaid,tblrtamast.crtafirstname, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1       ");

                }

                // "N" uses only the registrar's own address. Any other value, including null,
                // prefers the address held on the ISIN.
                if (lcRtaAddress == "N")
                {
                    // This branch uses AppendLine, so each fragment ends with a line break.
                    // Address fields go through initcap, which capitalises the first letter of
                    // each word. Phone and zip columns stay as stored.
                    ocRetBld.AppendLine("  select  tblclmast.nfirmnumber, tblremat.crrfnumber, tblremat.cisincode, tblremat.ndematrejectedqty, tblremat.dclosedate,               ");
                    ocRetBld.AppendLine("  tblremat.cclientboid,  tblclmast.cclientname,tblremat.nrrnnumber,                                 ");
                    ocRetBld.AppendLine("    initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity,  ");
                    ocRetBld.AppendLine("  initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip,                             ");
                    ocRetBld.AppendLine("  tblisin.nrtaid, tblisin.cisinshortname,  tblrtamast.crtafirstname                 ");
                    // The tables are joined with commas, and every join condition sits in the
                    // where clause below.
                    ocRetBld.AppendLine("  from tblclmast, tblcldetails, tblisin, tblremat, tblcuststatus, tblrtadet, tblrtamast                                                  ");
                    ocRetBld.AppendLine("  where tblremat.cclientboid = tblclmast.cclientboid                                                                                     ");
                    ocRetBld.AppendLine("  and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                                        ");
                    ocRetBld.AppendLine("  and tblclmast.cclientboid = tblcldetails.cclientboid                                                                                    ");
                    ocRetBld.AppendLine("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                                                    ");
                    // The (+) marks tblcuststatus as the optional side, so a client detail whose
                    // status code has no tblcuststatus row is still kept.
                    ocRetBld.AppendLine("  and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                                             ");
                    // A matching ISIN row is still required in the result, because the same
                    // columns are joined again without (+) two lines down and tblisin.nrtaid is
                    // joined to tblrtamast.
                    ocRetBld.AppendLine("  and tblremat.cisincode = tblisin.cisincode(+)                                                                                           ");
                    // A registrar with no tblrtadet row keeps the remat row, with null address and
                    // phone columns.
                    ocRetBld.AppendLine("  and tblisin.nrtaid = tblrtadet.nrtaid(+)                                                                                                ");
                    ocRetBld.AppendLine("  and tblremat.cisincode = tblisin.cisincode                                                                                              ");
                    ocRetBld.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                                                  ");
                    // Only rows with a positive rejected quantity whose registrar has status 'A'
                    // are returned.
                    ocRetBld.AppendLine("  and tblremat.ndematrejectedqty > 0                                                                                                      ");
                    // The status literal is compared exactly, so a registrar whose status is
                    // anything other than 'A' drops all of its rows.
                    ocRetBld.AppendLine("  and tblrtamast.crtastatus = 'A'                                                                                                            ");
                    // Every row is limited to one firm. The closing date range includes both given
                    // dates.
                    ocRetBld.AppendFormat("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                    // The dates are written as dd/MM/yyyy text and parsed back with TO_DATE, which
                    // drops any time of day on ldDateFrom and ldDateTo. The "/" in a .NET custom
                    // format is the current culture's date separator, so the text matches
                    // 'dd/mm/yyyy' only when that separator is "/".
                    ocRetBld.AppendFormat(" and tblremat.dclosedate>=TO_DATE('{0}', 'dd/mm/yyyy') and tblremat.dclosedate<=TO_DATE('{1}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"), ldDateTo.ToString("dd/MM/yyyy"));

                }
                else
                {
                    // This branch uses AppendFormat for every fragment, so no line breaks are
                    // added and the fragments rely on their own leading and trailing spaces. A
                    // literal brace in any fragment would be read as a format item.
                    ocRetBld.AppendFormat("  select  tblclmast.nfirmnumber, tblremat.crrfnumber, tblremat.cisincode, tblremat.ndematrejectedqty, tblremat.dclosedate,                 ");
                    ocRetBld.AppendFormat("  tblremat.cclientboid, tblclmast.cclientname,                                    ");
                    ocRetBld.AppendFormat("    tblremat.nrrnnumber, initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2,                             ");
                    ocRetBld.AppendFormat("  initcap(tbltemp.crtaaddress3) as crtaaddress3, initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate, initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2,                  ");
                    ocRetBld.AppendFormat("  tbltemp.crtazip, tblisin.nrtaid, tblisin.cisinshortname,                                                  ");
                    ocRetBld.AppendFormat("  tblrtamast.crtafirstname                                                                                                                 ");
                    // The trailing comma is needed because the derived table tbltemp follows as
                    // the last source in the from list.
                    ocRetBld.AppendFormat("  from tblclmast, tblcldetails, tblisin, tblremat, tblcuststatus, tblrtadet, tblrtamast,                                                        ");
                    // DECODE treats two nulls as equal, so each column takes the registrar's value
                    // only when the ISIN has no first address line. Otherwise all nine columns
                    // come from the ISIN record, even the ones that are null there. An ISIN with
                    // only cisinaddress2 filled still gets the registrar's whole address.
                    ocRetBld.AppendFormat("  (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1,                                                ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2,                                               ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3,                                               ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity,                                                           ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate,                                                        ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry,                                                  ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1,                                                     ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2,                                                     ");
                    // The subquery also carries cisincode and nrtaid so the outer query can match
                    // tbltemp back to the remat's ISIN and registrar.
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid                            ");
                    ocRetBld.AppendFormat("  from tblisin, tblrtadet                                                                                                                   ");
                    // The subquery uses a plain join, so an ISIN whose registrar has no tblrtadet
                    // row produces no tbltemp row.
                    ocRetBld.AppendFormat("  where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp                                                                                          ");
                    ocRetBld.AppendFormat("  where tblremat.cclientboid = tblclmast.cclientboid                                                                                        ");
                    ocRetBld.AppendFormat("   and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                                         ");
                    ocRetBld.AppendFormat("   and tblclmast.cclientboid = tblcldetails.cclientboid                                                                                     ");
                    ocRetBld.AppendFormat("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                                                     ");
                    ocRetBld.AppendFormat("   and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                                              ");
                    // Here too, the plain joins that follow make a matching tblisin row required.
                    ocRetBld.AppendFormat("   and tblremat.cisincode = tblisin.cisincode(+)                                                                                            ");

                    // These two joins have no (+), so a remat whose ISIN is missing from tbltemp
                    // is dropped entirely rather than shown without an address.
                    ocRetBld.AppendFormat("   and tblrtadet.nrtaid = tbltemp.nrtaid                                                                                                    ");
                    ocRetBld.AppendFormat("   and tblisin.cisincode = tbltemp.cisincode                                                                                                ");

                    // Because tbltemp already requires a tblrtadet row, this outer join keeps no
                    // extra rows in this branch.
                    ocRetBld.AppendFormat("   and tblisin.nrtaid = tblrtadet.nrtaid(+)                                                                                                 ");
                    ocRetBld.AppendFormat("   and tblremat.cisincode = tblisin.cisincode                                                                                               ");
                    ocRetBld.AppendFormat("   and tblisin.nrtaid = tblrtamast.nrtaid                                                                                                   ");
                    ocRetBld.AppendFormat("   and tblremat.ndematrejectedqty > 0                                                                                                       ");
                    ocRetBld.AppendFormat("   and tblrtamast.crtastatus = 'A'                                                                                                          ");
                    // The firm number is formatted in as an integer, so it needs no quoting.
                    ocRetBld.AppendFormat("   and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                    // The date handling is the same as in the "N" branch: the time of day is
                    // dropped, and the text assumes the culture's separator is "/".
                    ocRetBld.AppendFormat("   and tblremat.dclosedate>=TO_DATE('{0}', 'dd/mm/yyyy') and tblremat.dclosedate<=TO_DATE('{1}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"), ldDateTo.ToString("dd/MM/yyyy"));
                }

                // Every filter fragment starts with "And", so it must follow the firm and date
                // conditions and come before the order by clause.
                if (!String.IsNullOrWhiteSpace(idSelectStmt))
                {
                    // In the AppendFormat branch the last date fragment ends with a space, so the
                    // fragments' leading " And" joins onto it cleanly.
                    ocRetBld.AppendLine(idSelectStmt);
                }
                // The order by clause must come last, after every filter.
                ocRetBld.AppendLine(ocRetVal);

                // "OK" is set just before the query runs. If execution throws, the catch replaces
                // it with the stack trace.
                lcErrorMessage = "OK";
                // ExecuteDataTable's result is passed straight back. A query that matches nothing
                // returns whatever ExecuteDataTable gives for no rows, not null from this method.
                return ExecuteDataTable(ocRetBld.ToString());

            }
            catch (Exception ex)
            {
                // The message holds the stack trace, not the exception text. Callers detect
                // failure by the null return or by a message other than "OK".
                lcErrorMessage = ex.StackTrace.ToString();
                // A null return always comes with a non-"OK" message, whether from validation or
                // from the catch.
                return null;
            }
        }

        /// <summary>
        /// Runs the same main query as GetDataForRTARematRejectionLetter and adds a signatory
        /// query. The results are named TblMain and TblAuthSign. A filter change made in one method
        /// has to be repeated in the other to keep the two outputs alike.
        /// </summary>
        public DataSet GetDataForRTARematRejectionLetterData(
          int lnFirmNumber,
          bool lbCode,
          long? lnRtaIdFrom,
          long? lnRtaIdTo,
          bool lbAlpha,
          string lcRtaNameFrom,
          string lcRtaNameTo,
          string lcRrnFrom,
          string lcRrnTo,
          bool lbNode,
          string lcUdsRtas,
          int lnSortOrder,
          string lcRtaAddress,
          bool lbRtaList,
          DateTime ldDateFrom,
          DateTime ldDateTo,
          ref string lcErrorMessage,bool lbReturnError = false)
        {
            // These three locals play the same roles as in GetDataForRTARematRejectionLetter:
            // filter fragments, the order by clause and the main select.
            string idSelectStmt = String.Empty;
            string ocRetVal = String.Empty;
            StringBuilder ocRetBld = null;
            // The signatory query is built separately so it can run beside the main query as its
            // own table.
            StringBuilder ldqrAuth = new StringBuilder();
            try
            {
                ocRetBld = new StringBuilder();

                if (lbCode)
                {
                    // This is the same validation as in GetDataForRTARematRejectionLetter. A
                    // failure returns a null data set before either query is built.
                    if (lnRtaIdTo < lnRtaIdFrom && lnRtaIdTo != null && lnRtaIdFrom != null)
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        return null;
                    }
                    if (lnRtaIdTo == 0 || lnRtaIdFrom == 0)
                    {
                        lcErrorMessage = (lnRtaIdFrom == 0 ? "From " : "To ") + "RTA Id Can not be Blank";
                        return null;
                    }

                    // The id range applies only when lbCode is set and both bounds are present.
                    if (lnRtaIdFrom != null && lnRtaIdTo != null)
                    {
                        idSelectStmt += String.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        idSelectStmt += String.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                // Names filter only with lbAlpha set, as in the single-table method.
                if (!String.IsNullOrWhiteSpace(lcRtaNameFrom) && !String.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha)
                    {
                        idSelectStmt += String.Format(" And (tblrtamast.crtafirstname >= '{0}' ", EscapeSqlText(lcRtaNameFrom));
                        idSelectStmt += String.Format(" And tblrtamast.crtafirstname <= '{0}' )", EscapeSqlText(lcRtaNameTo));
                    }
                }

                // Non-numeric request number text throws here, and the catch returns null with the
                // stack trace.
                if (!String.IsNullOrWhiteSpace(lcRrnFrom) && !String.IsNullOrWhiteSpace(lcRrnTo) && (Convert.ToUInt64(lcRrnFrom) > 0 && (Convert.ToUInt64(lcRrnTo) > 0)))
                {
                    idSelectStmt += String.Format(" And ( tblremat.nrrnnumber >= {0} ", Convert.ToUInt64(lcRrnFrom));
                    idSelectStmt += String.Format(" And tblremat.nrrnnumber <= {0} )", Convert.ToUInt64(lcRrnTo));
                }

                if ((!String.IsNullOrWhiteSpace(lcUdsRtas)))
                {

                    if (lbNode)
                    {
                        // The id list filters only when lbNode is set.
                        idSelectStmt += String.Format(" And  tblrtamast.nrtaid  in {0} ", BuildRtaIdList(lcUdsRtas));
                    }

                }

                // This sort choice matches the single-table method: 0 puts registrar name first,
                // and any other value puts registrar id first.
                if (lnSortOrder == 0)
                {
                    ocRetVal = String.Format("order by tblrtamast.crtafirstname, tblisin.nrtaid, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1      ");

                }
                else
                {
                    ocRetVal = String.Format("order by  tblisin.nrtaid,tblrtamast.crtafirstname, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1       ");

                }

                // This comparison is case-sensitive, so "n" takes the ISIN-address branch.
                if (lcRtaAddress == "N")
                {
                    ocRetBld.AppendLine("  select  tblclmast.nfirmnumber, tblremat.crrfnumber, tblremat.cisincode, tblremat.ndematrejectedqty, tblremat.dclosedate,               ");
                    ocRetBld.AppendLine("  tblremat.cclientboid,  tblclmast.cclientname,tblremat.nrrnnumber,                                 ");
                    ocRetBld.AppendLine("    initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity,  ");
                    ocRetBld.AppendLine("  initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip,                             ");
                    ocRetBld.AppendLine("  tblisin.nrtaid, tblisin.cisinshortname,  tblrtamast.crtafirstname                 ");
                    ocRetBld.AppendLine("  from tblclmast, tblcldetails, tblisin, tblremat, tblcuststatus, tblrtadet, tblrtamast                                                  ");
                    ocRetBld.AppendLine("  where tblremat.cclientboid = tblclmast.cclientboid                                                                                     ");
                    ocRetBld.AppendLine("  and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                                        ");
                    ocRetBld.AppendLine("  and tblclmast.cclientboid = tblcldetails.cclientboid                                                                                    ");
                    ocRetBld.AppendLine("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                                                    ");
                    ocRetBld.AppendLine("  and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                                             ");
                    ocRetBld.AppendLine("  and tblremat.cisincode = tblisin.cisincode(+)                                                                                           ");
                    ocRetBld.AppendLine("  and tblisin.nrtaid = tblrtadet.nrtaid(+)                                                                                                ");
                    ocRetBld.AppendLine("  and tblremat.cisincode = tblisin.cisincode                                                                                              ");
                    ocRetBld.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                                                  ");
                    ocRetBld.AppendLine("  and tblremat.ndematrejectedqty > 0                                                                                                      ");
                    ocRetBld.AppendLine("  and tblrtamast.crtastatus = 'A'                                                                                                            ");
                    // The firm and date conditions close the where clause before the optional
                    // fragments are appended.
                    ocRetBld.AppendFormat("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                    ocRetBld.AppendFormat(" and tblremat.dclosedate>=TO_DATE('{0}', 'dd/mm/yyyy') and tblremat.dclosedate<=TO_DATE('{1}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"), ldDateTo.ToString("dd/MM/yyyy"));

                }
                else
                {
                    // This copy of the ISIN-address branch must match
                    // GetDataForRTARematRejectionLetter's branch clause for clause.
                    ocRetBld.AppendFormat("  select  tblclmast.nfirmnumber, tblremat.crrfnumber, tblremat.cisincode, tblremat.ndematrejectedqty, tblremat.dclosedate,                 ");
                    ocRetBld.AppendFormat("  tblremat.cclientboid, tblclmast.cclientname,                                    ");
                    ocRetBld.AppendFormat("    tblremat.nrrnnumber, initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2,                             ");
                    ocRetBld.AppendFormat("  initcap(tbltemp.crtaaddress3) as crtaaddress3, initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate, initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2,                  ");
                    ocRetBld.AppendFormat("  tbltemp.crtazip, tblisin.nrtaid, tblisin.cisinshortname,                                                  ");
                    ocRetBld.AppendFormat("  tblrtamast.crtafirstname                                                                                                                 ");
                    ocRetBld.AppendFormat("  from tblclmast, tblcldetails, tblisin, tblremat, tblcuststatus, tblrtadet, tblrtamast,                                                        ");
                    ocRetBld.AppendFormat("  (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1,                                                ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2,                                               ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3,                                               ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity,                                                           ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate,                                                        ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry,                                                  ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1,                                                     ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2,                                                     ");
                    ocRetBld.AppendFormat("            decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid                            ");
                    ocRetBld.AppendFormat("  from tblisin, tblrtadet                                                                                                                   ");
                    ocRetBld.AppendFormat("  where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp                                                                                          ");
                    ocRetBld.AppendFormat("  where tblremat.cclientboid = tblclmast.cclientboid                                                                                        ");
                    ocRetBld.AppendFormat("   and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                                         ");
                    ocRetBld.AppendFormat("   and tblclmast.cclientboid = tblcldetails.cclientboid                                                                                     ");
                    ocRetBld.AppendFormat("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                                                     ");
                    ocRetBld.AppendFormat("   and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                                              ");
                    ocRetBld.AppendFormat("   and tblremat.cisincode = tblisin.cisincode(+)                                                                                            ");

                    // As in the other method, these plain joins drop remats whose ISIN has no
                    // tbltemp row.
                    ocRetBld.AppendFormat("   and tblrtadet.nrtaid = tbltemp.nrtaid                                                                                                    ");
                    ocRetBld.AppendFormat("   and tblisin.cisincode = tbltemp.cisincode                                                                                                ");

                    ocRetBld.AppendFormat("   and tblisin.nrtaid = tblrtadet.nrtaid(+)                                                                                                 ");
                    ocRetBld.AppendFormat("   and tblremat.cisincode = tblisin.cisincode                                                                                               ");
                    ocRetBld.AppendFormat("   and tblisin.nrtaid = tblrtamast.nrtaid                                                                                                   ");
                    ocRetBld.AppendFormat("   and tblremat.ndematrejectedqty > 0                                                                                                       ");
                    ocRetBld.AppendFormat("   and tblrtamast.crtastatus = 'A'                                                                                                          ");
                    ocRetBld.AppendFormat("   and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                    ocRetBld.AppendFormat("   and tblremat.dclosedate>=TO_DATE('{0}', 'dd/mm/yyyy') and tblremat.dclosedate<=TO_DATE('{1}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"), ldDateTo.ToString("dd/MM/yyyy"));
                }

                // The fragments are added only when at least one filter was built.
                if (!String.IsNullOrWhiteSpace(idSelectStmt))
                {
                    ocRetBld.AppendLine(idSelectStmt);
                }
                // After this line, ocRetBld holds the complete main query text that is handed to
                // ExecuteQueryUsingThread.
                ocRetBld.AppendLine(ocRetVal);

                //Authorised Signatory
                ldqrAuth.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                // Signatory rows for the firm, joined to report settings by firm number and
                // limited to report code 29.
                ldqrAuth.AppendFormat(" from TBLSIGNATORY,tblreport ");
                // The firm number is used both to pick the signatories and to match report rows.
                // Each signatory row pairs with each tblreport row of that firm that passes the
                // report code filter.
                ldqrAuth.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                // A firm with no tblreport row for code 29 gets an empty signatory table, even if
                // it has signatories.
                ldqrAuth.AppendFormat(" and tblreport.nreportcode=29 ");

                // The table names given here are the names the results carry in the returned data
                // set.
                List<lcQueryList> lcQuery = new List<lcQueryList>();
                // lcQueryList pairs a query text with the name its result table gets. sRecbal
                // carries the main query and sAuth the signatory query.
                lcQueryList sRecbal = new lcQueryList();
                lcQueryList sAuth = new lcQueryList();

                sRecbal.lcQuery = ocRetBld.ToString();
                sRecbal.lcTableName = "TblMain";

                sAuth.lcQuery = ldqrAuth.ToString();
                sAuth.lcTableName = "TblAuthSign";

                // The main query is added before the signatory query.
                lcQuery.Add(sRecbal);
                lcQuery.Add(sAuth);

                // Both queries go through ExecuteQueryUsingThread, and the result is read from the
                // inherited loDataSet rather than from a return value.
                ExecuteQueryUsingThread(lcQuery);

                // The status is set only after ExecuteQueryUsingThread returns without throwing.
                lcErrorMessage = "OK";

                // With lbReturnError set, the message is no longer exactly "OK", because both
                // query texts follow it on new lines. Callers that test for "OK" must allow for
                // this.
                if (lbReturnError)
                {
                    // Example: the message becomes "OK", a new line, "Query : " followed by the
                    // main select, then a new line and the signatory select.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + ocRetBld.ToString() + Environment.NewLine + ldqrAuth.ToString();
                }

                // On success this is the inherited loDataSet and not a new object, so its contents
                // depend on what ExecuteQueryUsingThread put in it.
                return loDataSet;

            }
            catch (Exception ex)
            {
                // Any exception from building or running the queries ends here, including one from
                // Convert.ToUInt64.
                lcErrorMessage = ex.StackTrace.ToString();
                // Callers get null rather than a partly filled loDataSet when anything fails.
                return null;
            }
        }




        #region

        /// <summary>
        /// Lists each client with a nonzero rejected quantity closed within the dates, once per
        /// client. Here "&lt;&gt; 0" also counts negative quantities, while the registrar queries
        /// keep only quantities above zero.
        /// </summary>
        public DataTable GetBoSingleClientRematRejectionLetter(
           long lnFirmNumber,
           DateTime ldDateFrom,
           DateTime ldToDate,
           bool vIsBranchlogin,
          String vFinancialyear,
          String vUsername,
           ref string lcErrorMessage)
        {
            // The builder is created inside the try, so any failure is reported through the catch.
            StringBuilder ocRetBld = null;
            try
            {
                ocRetBld = new StringBuilder();

                // DISTINCT keeps one row per client even when the client has many rejections in
                // the range.
                ocRetBld.AppendFormat("  select distinct tblremat.nfirmnumber as nfirmnumber, tblclmast.cclientname as cClientName,   ");
                // The aliases fix the result's column names as nfirmnumber, cClientName and
                // cClientBoId.
                ocRetBld.AppendFormat("  tblclmast.cclientboid as cClientBoId ,                                                       ");
                // AppendLine ends this fragment with a line break. The status description is
                // passed through initcap.
                ocRetBld.AppendLine("    tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                // Comma joins again, with every condition in the where clause.
                ocRetBld.AppendFormat("  from tblclmast, tblremat, tblisin,tbldpstatus                                                ");
                // The join to tblisin keeps only remats whose ISIN exists in tblisin.
                ocRetBld.AppendFormat("  where tblremat.cisincode = tblisin.cisincode                                                 ");
                // A remat is matched to its client by both firm number and client id.
                ocRetBld.AppendFormat("  and tblremat.nfirmnumber = tblclmast.nfirmnumber                                             ");
                ocRetBld.AppendFormat("  and tblremat.cclientboid = tblclmast.cclientboid                                             ");
                // The firm number is formatted in as a number.
                ocRetBld.AppendFormat("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                // Remats with a zero rejected quantity are left out.
                ocRetBld.AppendFormat("  and tblremat.ndematrejectedqty <> 0                                                          ");
                // The outer join keeps clients whose status has no description row, with a null
                // description.
                ocRetBld.AppendLine("  and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+)                                       ");
                // The dates are sent as dd/MM/yyyy text parsed back with TO_DATE, so both bounds
                // are whole days with no time part.
                ocRetBld.AppendFormat("  and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy')  ", ldDateFrom.ToString("dd/MM/yyyy"));
                ocRetBld.AppendFormat("  and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));
                // Branch users see only clients in branches assigned to them in tblInternetUser
                // for the given financial year, or in tbliesubbranch with Callowdplogin 'Y'. The
                // sub-branch part does not depend on the financial year. UNION removes duplicate
                // branch codes.
                if (vIsBranchlogin)
                {
                    // The parenthesis opened before the subquery closes at the end of the next
                    // fragment, after the UNION. The financial year and user name go through
                    // EscapeSqlText and sit inside quotes, and the firm number goes in as a
                    // number.
                    ocRetBld.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), lnFirmNumber, EscapeSqlText(vUsername));
                    // The sub-branch part matches the same user name but has no financial-year
                    // condition.
                    ocRetBld.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlText(vUsername));
                }
                // The branch filter, when present, sits before this clause, so the client names
                // are sorted after every filter.
                ocRetBld.AppendFormat("  order by tblclmast.cclientname                                                               ");

                // "OK" is set just before the query runs. The catch overwrites it if execution
                // throws.
                lcErrorMessage = "OK";
                return ExecuteDataTable(ocRetBld.ToString());

            }
            catch (Exception ex)
            {
                // A failure leaves the stack trace in the message and returns null.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists distinct request numbers with their client for one firm and closing-date range.
        /// There is no order by, so row order is whatever the database returns.
        /// </summary>
        public DataTable GetRRNForClientRematRejectionLetter(
          long lnFirmNumber,
          DateTime ldDateFrom,
          DateTime ldToDate,
          long? lnRNNNo,
          bool vIsBranchlogin,
          String vFinancialyear,
          String vUsername,
          ref string lcErrorMessage)
        {
            // This method builds its statement by string concatenation instead of a StringBuilder.
            string idSelectStmt = String.Empty;
            try
            {
                // DISTINCT works on all four columns, so one request number appears once for each
                // client it belongs to.
                idSelectStmt = " select distinct tblremat.nfirmnumber as nfirmnumber, tblremat.nrrnnumber as nrrnnumber, ";
                idSelectStmt += " Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ";
                idSelectStmt += " from tblclmast, tblremat ";
                idSelectStmt += " where tblremat.nfirmnumber = tblclmast.nfirmnumber ";
                idSelectStmt += " and tblremat.cclientboid = tblclmast.cclientboid ";
                // The firm number is formatted in as a number.
                idSelectStmt += String.Format(" and tblremat.nfirmnumber =  {0} ", lnFirmNumber);
                // Quantities that are not zero pass, as in GetBoSingleClientRematRejectionLetter.
                idSelectStmt += " and tblremat.ndematrejectedqty <> 0     ";

                // The dates are converted the same way as in the client list, so both lists cover
                // the same days.
                idSelectStmt += String.Format(" and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy')  ", ldDateFrom.ToString("dd/MM/yyyy"));
                idSelectStmt += String.Format(" and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));

                // A null or 0 request number means all numbers in the range. Any other value
                // limits the result to that one number.
                if (lnRNNNo != null)
                {
                    // Example: 1234 appends "and  tblremat.nrrnnumber = 1234 ", while 0 leaves the
                    // statement unchanged.
                    if (lnRNNNo != 0 || lnRNNNo == null)
                    {
                        // No leading space is needed because the preceding date fragment ends with
                        // spaces.
                        idSelectStmt += String.Format("and  tblremat.nrrnnumber = {0} ", lnRNNNo);
                    }

                }
                // Same branch restriction as in GetBoSingleClientRematRejectionLetter. Both copies
                // must stay identical for the client list and the request number list to match.
                if (vIsBranchlogin)
                {
                    // The same parenthesis runs from this fragment to the end of the next one.
                    idSelectStmt += String.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), lnFirmNumber, EscapeSqlText(vUsername));
                    idSelectStmt += String.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlText(vUsername));
                }
                // "OK" is set before ExecuteDataTable runs. The catch replaces it if that call
                // throws.
                lcErrorMessage = "OK";
                // ToString on a string returns the same string, so the statement text goes to
                // ExecuteDataTable unchanged.
                return ExecuteDataTable(idSelectStmt.ToString());
            }
            catch (Exception ex)
            {
                // As in the other methods, failure means a null result with the stack trace in the
                // message.
                lcErrorMessage = ex.StackTrace.ToString();
                // Callers tell a failure from an empty result by this null.
                return null;
            }
        }
        #endregion
        #endregion
    }
}
