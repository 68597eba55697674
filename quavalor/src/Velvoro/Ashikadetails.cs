/*
 * Builds two Oracle queries from numbered text fragments kept in StringTable, runs them on the
 * connection held by an ldclasslibrary object, and returns the results as a DataSet.
 * NbfcLedgerstock first checks the connection, the process bitness and the two firm numbers. It
 * then builds optional branch filter text from the caller's branch settings and splices it into
 * the first query, together with the dates, firm numbers, financial year and flag strings; that
 * query's rows go to a detail table. A second query, filtered by the firm numbers and the
 * transaction date, fills a table named masterdata. Errors are reported through gcErrormessage and
 * a null return, and every return past the first check closes the shared connection if it is open,
 * so the caller must reopen it before the next call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
using Velmera;
using Resources;

namespace Velvoro
{
    /// <summary>
    /// Has no fields, so every value NbfcLedgerstock uses comes from its parameters or from the
    /// ldclasslibrary object passed in, and one instance can serve any number of calls.
    /// </summary>
    public class Ashikadetails
    {
        /// <summary>
        /// Does nothing; an instance needs no setup before NbfcLedgerstock is called.
        /// </summary>
        public Ashikadetails()
        {

        }
        /// <summary>
        /// Returns a DataSet with the first query's rows at Tables[0] and the masterdata rows at
        /// Tables[1], or null after setting loVelmera.gcErrormessage. tdFinancialupto and
        /// tdTranactiondate enter the SQL as year-month-day text, and tcIncludeMarginaccount and
        /// tcClearbalance are inserted as passed. The financial year, session firm number and
        /// branch lists are read from loVelmera. Both firm-number parameters must be non-blank, and
        /// each is inserted with its single quotes doubled.
        /// </summary>
        public DataSet NbfcLedgerstock(DateTime tdTranactiondate, DateTime tdFinancialupto, string tcSecurityFirmnumber, string tcNbfcFirmnumber,
            ldclasslibrary loVelmera, string tcIncludeMarginaccount, string tcClearbalance)
        {            
            // Starts as null and keeps the text last assigned, so the catch block logs the query
            // in progress. That is null if the failure comes before query building begins, the
            // first query during its build or fill, and the masterdata query after that.
            string lcSqlStatement = null;
            // Created up front but filled only on the success path; every failure path returns
            // null instead of this object.
            DataSet loTmpDs = new DataSet();
            // detail receives the first query's rows and master the second's; both are created
            // only after the input checks pass.
            DataTable detail, master;
            // lcSubBranchHo and lcSubBranchHo1 stay empty unless the branch rules below fill them,
            // and an empty value adds nothing where they are spliced into the first query.
            string lcSubBranchHo, lcSubBranchHo1, lcSubBranchCode;
            int i;
            String errormsg;
            try
            {
                // Requires a connection that is already open. Unlike the later checks, this exit
                // leaves gcConn untouched, and the message is the no-connection text with " 1"
                // appended.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = modmessagemanager.cnNodatabaseconnection + " 1";
                    return null;
                }
                // A 32-bit process on a 64-bit system is rejected before any query is built; on a
                // 32-bit system the test is skipped entirely.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = modmessagemanager.cnNosoftwaremisconfiguration;
                        // From here on, each early exit closes the shared connection if it is
                        // open, so a rejected call still leaves it closed for the caller.
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }
                
                // IsNullOrWhiteSpace rejects null, empty and blank values such as "  ". The
                // security firm is checked before the NBFC firm, so when both are blank only the
                // security-firm message is reported.
                if (string.IsNullOrWhiteSpace(tcSecurityFirmnumber))
                {
                    loVelmera.gcErrormessage = modmessagemanager.cnNoSecurityfirmselected;
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Same rule for the NBFC firm, reached only when the security firm number passed.
                if (string.IsNullOrWhiteSpace(tcNbfcFirmnumber))
                {
                    loVelmera.gcErrormessage = modmessagemanager.cnNoNBFCfirmselected;
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Doubles each single quote, the form a quote takes inside an SQL string literal;
                // for example, O'K becomes O''K. This runs after the blank checks, which rule out
                // null here.
                tcSecurityFirmnumber = tcSecurityFirmnumber.Replace("'", "''");
                tcNbfcFirmnumber = tcNbfcFirmnumber.Replace("'", "''");

                detail = new DataTable();
                master = new DataTable();                
                

                // Reset before the branch rules so that a branch id that does not take the
                // filtered route leaves all three empty. C# also requires these locals to be
                // assigned before the query building reads them.
                lcSubBranchHo = string.Empty;
                lcSubBranchHo1 = string.Empty;
                lcSubBranchCode = string.Empty;

                // Branch filtering applies only when gcBranchid starts with "1" and is not exactly
                // "10000000". So "10000000" and "20000001" get no filter, while "12345678" does.
                // An empty gcBranchid makes Substring throw, which lands in the catch block.
                if (loVelmera.gcBranchid.Substring(0, 1) == "1")
                {
                    if (loVelmera.gcBranchid != "10000000")
                    {

                        // When gnSubho equals 1, the filter lists the sub-branches in
                        // gaSubbranchho; any other value filters on the single gcBranchcode
                        // instead.
                        if (loVelmera.gnSubho == 1)
                        {

                            i = 1;
                            // lcSubBranchHo and lcSubBranchHo1 are built in step from the same
                            // entries. They share the opening fragment 92563, the fragment 481
                            // after each entry and the fragments between entries, and differ only
                            // in the fragment before each entry (92576 versus 92617).
                            lcSubBranchHo = StringTable.Get(92563);
                            lcSubBranchHo1 = StringTable.Get(92563);
                            // Walks gaSubbranchho until its end or a blank entry. For ["A","B",""]
                            // the text is 92563, 92576 A 481, 92650, 92576 B 481, 92659, and the
                            // walk stops there. For ["A","B"], B is followed by neither 92650 nor
                            // 92659. An empty array leaves only 92563.
                            for (i = 0; i <= loVelmera.gaSubbranchho.Length - 1; i++)
                            {
                                lcSubBranchHo = lcSubBranchHo + StringTable.Get(92576) + loVelmera.gaSubbranchho[i] + StringTable.Get(481);
                                lcSubBranchHo1 = lcSubBranchHo1 + StringTable.Get(92617) + loVelmera.gaSubbranchho[i] + StringTable.Get(481);

                                // Looks one entry ahead. Only that next entry is trimmed for the
                                // test; entries are appended as they stand, so a blank first entry
                                // is still written.
                                if (i + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[i + 1].Trim() != string.Empty)
                                    {
                                        lcSubBranchHo = lcSubBranchHo + StringTable.Get(92650);
                                        lcSubBranchHo1 = lcSubBranchHo1 + StringTable.Get(92650);
                                    }
                                    else
                                    {
                                        // A blank next entry ends the list with fragment 92659;
                                        // the entries after it are never read.
                                        lcSubBranchHo = lcSubBranchHo + StringTable.Get(92659);
                                        lcSubBranchHo1 = lcSubBranchHo1 + StringTable.Get(92659);
                                        break;
                                    }
                                }
                            }

                            // lcSubBranchCode is built only when at least one of these seven
                            // filter flags equals 1.
                            if ((loVelmera.gnFamilyfilter == 1) || (loVelmera.gnSubFamilyfilter == 1) || (loVelmera.gnDealerfilter == 1) || (loVelmera.gnTeamleaderfilter == 1)
                                || (loVelmera.gnIntroducerfilter == 1) || (loVelmera.gnRelationshipfilter == 1) || (loVelmera.gnCurDealerfilter == 1))
                            {

                                i = 0;
                                lcSubBranchCode = lcSubBranchCode + StringTable.Get(92563);
                                // Same walk and stop rule as the gaSubbranchho loop, over
                                // gaSubbranchcode, reusing 92563, 481, 92650 and 92659.
                                for (i = 0; i <= loVelmera.gaSubbranchcode.Length - 1; i++)
                                {

                                    // The flags do not change inside the loop, so every entry gets
                                    // the same fragment. The first flag equal to 1 wins, in the
                                    // order gnFamilyfilter, gnSubFamilyfilter, gnDealerfilter,
                                    // gnCurDealerfilter, gnTeamleaderfilter, gnIntroducerfilter.
                                    // For example, with gnDealerfilter and gnFamilyfilter both
                                    // set, only 92662 is used.
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcSubBranchCode = lcSubBranchCode + StringTable.Get(92662) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcSubBranchCode = lcSubBranchCode + StringTable.Get(92695) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcSubBranchCode = lcSubBranchCode + StringTable.Get(92734) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcSubBranchCode = lcSubBranchCode + StringTable.Get(92775) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcSubBranchCode = lcSubBranchCode + StringTable.Get(92824) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcSubBranchCode = lcSubBranchCode + StringTable.Get(92867) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                    }
                                    else
                                    {
                                        // Reached when, of the seven flags, only
                                        // gnRelationshipfilter equals 1.
                                        lcSubBranchCode = lcSubBranchCode + StringTable.Get(92918) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                    }

                                    if (i + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[i + 1].Trim() != string.Empty)
                                        {
                                            lcSubBranchCode = lcSubBranchCode + StringTable.Get(92650);
                                        }
                                        else
                                        {
                                            lcSubBranchCode = lcSubBranchCode + StringTable.Get(92659);
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Without sub-branch mode the filter names only gcBranchcode, wrapped
                            // in 92973 or 93022 and 481; lcSubBranchCode stays empty on this
                            // route.
                            lcSubBranchHo = StringTable.Get(92973) + loVelmera.gcBranchcode + StringTable.Get(481);
                            lcSubBranchHo1 = StringTable.Get(93022) + loVelmera.gcBranchcode + StringTable.Get(481);                            
                            
                        }

                    }

                }
                
                lcSqlStatement = string.Empty;

                // The first query repeats one fragment pattern three times, once per firm number:
                // gcFirmnumber, then tcSecurityFirmnumber, then tcNbfcFirmnumber. Each copy
                // carries the margin flag, the financial-upto date, both branch filters, the
                // clear-balance flag and the financial year, so a change to a shared condition
                // must be made in every copy.
                lcSqlStatement = StringTable.Get(93063);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93104);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93169);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93254);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93339);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93503);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93558);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93661);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93788);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93907);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93992);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94105);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94210);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94297);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94372);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94504);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94631);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94763);
                // tcIncludeMarginaccount sits between fragments 94899 and 481 in all three copies.
                lcSqlStatement = lcSqlStatement + StringTable.Get(94899) + tcIncludeMarginaccount + StringTable.Get(481);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94962);
                // The custom format yyyy-MM-dd gives a four-digit year, two-digit month and
                // two-digit day joined by hyphens. A hyphen is a literal in a custom format, so
                // the culture's date separator does not change it.
                lcSqlStatement = lcSqlStatement + StringTable.Get(95059) + tdFinancialupto.ToString("yyyy-MM-dd") + StringTable.Get(95164);
                // In each copy, lcSubBranchHo follows the date and lcSubBranchHo1 follows the firm
                // number; when no branch filter applies, both add nothing.
                lcSqlStatement = lcSqlStatement + lcSubBranchHo;
                lcSqlStatement = lcSqlStatement + StringTable.Get(95199);
                // tcClearbalance appears twice per copy: after 95306, and after 95487 (96261 in
                // the security-firm copy).
                lcSqlStatement = lcSqlStatement + StringTable.Get(95306) + tcClearbalance + StringTable.Get(95474);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95487) + tcClearbalance + StringTable.Get(46361);
                // The concatenation turns gnFinancialyear into text; the trailing empty string
                // adds nothing.
                lcSqlStatement = lcSqlStatement + StringTable.Get(95532) + loVelmera.gnFinancialyear + "";
                // The first copy filters on the session's gcFirmnumber, placed between 95617 and
                // 481 as it stands.
                lcSqlStatement = lcSqlStatement + StringTable.Get(95617) + loVelmera.gcFirmnumber + StringTable.Get(481);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95688);
                lcSqlStatement = lcSqlStatement + lcSubBranchHo1;
                lcSqlStatement = lcSqlStatement + StringTable.Get(95783);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95810);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95865);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95918);
                // The second copy starts here. It differs from the first at 95978 (for 93339),
                // 96142 (for 93788) and 96261 (for 95487), and in the fragments around and after
                // the firm number.
                lcSqlStatement = lcSqlStatement + StringTable.Get(95941);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93104);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93169);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93254);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95978);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93503);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93558);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93661);
                lcSqlStatement = lcSqlStatement + StringTable.Get(96142);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93907);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93992);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94105);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94210);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94297);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94372);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94504);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94631);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94763);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94899) + tcIncludeMarginaccount + StringTable.Get(481);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94962);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95059) + tdFinancialupto.ToString("yyyy-MM-dd") + StringTable.Get(95164);
                lcSqlStatement = lcSqlStatement + lcSubBranchHo;
                lcSqlStatement = lcSqlStatement + StringTable.Get(95199);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95306) + tcClearbalance + StringTable.Get(95474);
                // The security-firm copy uses 96261 before the second tcClearbalance, where the
                // other two copies use 95487.
                lcSqlStatement = lcSqlStatement + StringTable.Get(96261) + tcClearbalance + StringTable.Get(46361);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95532) + loVelmera.gnFinancialyear + "";
                // tcSecurityFirmnumber, already quote-doubled, sits between 96316 and 481; the
                // third copy uses the same pair for tcNbfcFirmnumber.
                lcSqlStatement = lcSqlStatement + StringTable.Get(96316) + tcSecurityFirmnumber + StringTable.Get(481);
                lcSqlStatement = lcSqlStatement + StringTable.Get(96377);
                lcSqlStatement = lcSqlStatement + lcSubBranchHo1;
                lcSqlStatement = lcSqlStatement + StringTable.Get(96462);
                lcSqlStatement = lcSqlStatement + StringTable.Get(96493);
                lcSqlStatement = lcSqlStatement + StringTable.Get(96552);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95918);
                // The third copy opens with its own fragments up to 97688, then follows the shared
                // pattern from 94297 onward.
                lcSqlStatement = lcSqlStatement + StringTable.Get(96609);
                lcSqlStatement = lcSqlStatement + StringTable.Get(96646);
                lcSqlStatement = lcSqlStatement + StringTable.Get(96713);
                lcSqlStatement = lcSqlStatement + StringTable.Get(96800);
                lcSqlStatement = lcSqlStatement + StringTable.Get(96887);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97053);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97110);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97215);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97345);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93907);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97466);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97581);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97688);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94297);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94372);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94504);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94631);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94763);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94899) + tcIncludeMarginaccount + StringTable.Get(481);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94962);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95059) + tdFinancialupto.ToString("yyyy-MM-dd") + StringTable.Get(95164);
                lcSqlStatement = lcSqlStatement + lcSubBranchHo;
                lcSqlStatement = lcSqlStatement + StringTable.Get(95199);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95306) + tcClearbalance + StringTable.Get(95474);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95487) + tcClearbalance + StringTable.Get(46361);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95532) + loVelmera.gnFinancialyear + "";
                // The NBFC copy pairs 96316 with 95487, mixing the firm fragment of the second
                // copy with the clear-balance fragment of the first.
                lcSqlStatement = lcSqlStatement + StringTable.Get(96316) + tcNbfcFirmnumber + StringTable.Get(481);
                lcSqlStatement = lcSqlStatement + StringTable.Get(96377);
                lcSqlStatement = lcSqlStatement + lcSubBranchHo1;
                // Closing fragments after the three copies.
                lcSqlStatement = lcSqlStatement + StringTable.Get(97777);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97806);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97863);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97918);
                lcSqlStatement = lcSqlStatement + StringTable.Get(97939);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98014);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98089);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98196);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98271);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98346);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98453);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98554);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98655);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98756);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98841);
                lcSqlStatement = lcSqlStatement + StringTable.Get(98934);
                lcSqlStatement = lcSqlStatement + StringTable.Get(99031);
                lcSqlStatement = lcSqlStatement + StringTable.Get(99130);
                lcSqlStatement = lcSqlStatement + StringTable.Get(99245);
                lcSqlStatement = lcSqlStatement + StringTable.Get(99360);
                lcSqlStatement = lcSqlStatement + StringTable.Get(99473);
                lcSqlStatement = lcSqlStatement + StringTable.Get(99532);
                lcSqlStatement = lcSqlStatement + StringTable.Get(99611);
                lcSqlStatement = lcSqlStatement + StringTable.Get(99720);
                lcSqlStatement = lcSqlStatement + StringTable.Get(99799);
                lcSqlStatement = lcSqlStatement + StringTable.Get(99971);
                // gcFirmnumber is used once more here, between 100048 and 481.
                lcSqlStatement = lcSqlStatement + StringTable.Get(100048) + loVelmera.gcFirmnumber + StringTable.Get(481);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100143);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100373);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100394);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100435);

                // A new adapter replaces whatever moDataadapter held. Fill adds one row to detail
                // per result row and returns the count. Because gcConn is already open, Fill
                // leaves it open for the second query.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlStatement, loVelmera.gcConn);
                int i1 = loVelmera.moDataadapter.Fill(detail);

                // The masterdata query takes no branch filter, margin flag, clear-balance flag,
                // financial year or financial-upto date. It is built only from the three firm
                // numbers, gcFirmnumber and tdTranactiondate.
                lcSqlStatement = StringTable.Get(100474);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100513);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100608);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100695);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100740);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100958);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101081);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101156);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101229);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101352);
                lcSqlStatement = lcSqlStatement + StringTable.Get(17176);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101403);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100695);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101480);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101652);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101767);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101828);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101972);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102144);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102237);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102304);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102375);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101352);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101767);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102434);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102576);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102304);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102237);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102144);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102375);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102746);
                lcSqlStatement = lcSqlStatement + StringTable.Get(100695);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101480);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102821);
                lcSqlStatement = lcSqlStatement + StringTable.Get(4127);
                lcSqlStatement = lcSqlStatement + StringTable.Get(102981);
                lcSqlStatement = lcSqlStatement + StringTable.Get(103127);
                lcSqlStatement = lcSqlStatement + StringTable.Get(103303);
                lcSqlStatement = lcSqlStatement + StringTable.Get(103408);
                lcSqlStatement = lcSqlStatement + StringTable.Get(103477);
                lcSqlStatement = lcSqlStatement + StringTable.Get(103550);
                lcSqlStatement = lcSqlStatement + StringTable.Get(101352);
                lcSqlStatement = lcSqlStatement + StringTable.Get(4127);
                lcSqlStatement = lcSqlStatement + StringTable.Get(103611);
                lcSqlStatement = lcSqlStatement + StringTable.Get(103787);
                lcSqlStatement = lcSqlStatement + StringTable.Get(103981);
                lcSqlStatement = lcSqlStatement + StringTable.Get(103408);
                lcSqlStatement = lcSqlStatement + StringTable.Get(104088);
                lcSqlStatement = lcSqlStatement + StringTable.Get(104169);
                lcSqlStatement = lcSqlStatement + StringTable.Get(104331);
                lcSqlStatement = lcSqlStatement + StringTable.Get(104521);
                lcSqlStatement = lcSqlStatement + StringTable.Get(104612);
                lcSqlStatement = lcSqlStatement + StringTable.Get(104699);
                lcSqlStatement = lcSqlStatement + StringTable.Get(104822);
                lcSqlStatement = lcSqlStatement + StringTable.Get(103550);
                lcSqlStatement = lcSqlStatement + StringTable.Get(104901);
                lcSqlStatement = lcSqlStatement + StringTable.Get(104974);
                lcSqlStatement = lcSqlStatement + StringTable.Get(105021);
                lcSqlStatement = lcSqlStatement + StringTable.Get(105132);
                lcSqlStatement = lcSqlStatement + StringTable.Get(105264);
                lcSqlStatement = lcSqlStatement + StringTable.Get(105373);
                lcSqlStatement = lcSqlStatement + StringTable.Get(5828);
                lcSqlStatement = lcSqlStatement + StringTable.Get(105426);
                lcSqlStatement = lcSqlStatement + StringTable.Get(105501);
                lcSqlStatement = lcSqlStatement + StringTable.Get(105554);
                lcSqlStatement = lcSqlStatement + StringTable.Get(105655);
                lcSqlStatement = lcSqlStatement + StringTable.Get(105782);
                lcSqlStatement = lcSqlStatement + StringTable.Get(105899);
                lcSqlStatement = lcSqlStatement + StringTable.Get(93907);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106008);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106119);
                lcSqlStatement = lcSqlStatement + StringTable.Get(94210);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106228);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106291);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106354);
                // Lists tcSecurityFirmnumber, gcFirmnumber and tcNbfcFirmnumber in that order,
                // joined by 106491 and 106480 and closed by 46361.
                lcSqlStatement = lcSqlStatement + StringTable.Get(106417) + tcSecurityFirmnumber + StringTable.Get(106480);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106491) + loVelmera.gcFirmnumber + StringTable.Get(106480);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106491) + tcNbfcFirmnumber + StringTable.Get(46361);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106554);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106625);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106702);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95783);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106809);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106868);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106923);
                lcSqlStatement = lcSqlStatement + StringTable.Get(106950);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107033);
                lcSqlStatement = lcSqlStatement + StringTable.Get(3808);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107114);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107169);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107357);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107448);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107509);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107580);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107744);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107950);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108027);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108108);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108177);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108252);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107169);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107357);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107448);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107509);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107580);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107744);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107950);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108027);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108108);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108307);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108362);
                lcSqlStatement = lcSqlStatement + StringTable.Get(3728);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108399);
                lcSqlStatement = lcSqlStatement + StringTable.Get(3808);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107114);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108456);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108644);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107448);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108745);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108814);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108976);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109180);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109255);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109334);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109401);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108252);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108456);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108644);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107448);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107509);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107580);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107744);
                lcSqlStatement = lcSqlStatement + StringTable.Get(107950);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108027);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108108);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108307);
                lcSqlStatement = lcSqlStatement + StringTable.Get(108362);
                lcSqlStatement = lcSqlStatement + StringTable.Get(7235);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109472);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109525);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109570);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109649);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109756);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109855);
                lcSqlStatement = lcSqlStatement + StringTable.Get(109938);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110013);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110088);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110175);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110250);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110323);
                // The same three firm numbers in the same order, this time led by 110410, 110485
                // and 110560.
                lcSqlStatement = lcSqlStatement + StringTable.Get(110410) + tcSecurityFirmnumber + StringTable.Get(106480);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110485) + loVelmera.gcFirmnumber + StringTable.Get(106480);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110560) + tcNbfcFirmnumber + StringTable.Get(46361);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110635);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110718);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110799);
                // tdTranactiondate uses the same yyyy-MM-dd form as the financial-upto date and is
                // closed by 95164, the fragment used after that date in the first query.
                lcSqlStatement = lcSqlStatement + StringTable.Get(110880) + tdTranactiondate.ToString("yyyy-MM-dd") + StringTable.Get(95164);
                lcSqlStatement = lcSqlStatement + StringTable.Get(95783);
                lcSqlStatement = lcSqlStatement + StringTable.Get(110967);
                lcSqlStatement = lcSqlStatement + StringTable.Get(111020);
                lcSqlStatement = lcSqlStatement + StringTable.Get(111073);
                lcSqlStatement = lcSqlStatement + StringTable.Get(111231);
                lcSqlStatement = lcSqlStatement + StringTable.Get(111383);
                lcSqlStatement = lcSqlStatement + StringTable.Get(111464);
                lcSqlStatement = lcSqlStatement + StringTable.Get(111569);
                lcSqlStatement = lcSqlStatement + StringTable.Get(111596);
                lcSqlStatement = lcSqlStatement + StringTable.Get(111693);
                lcSqlStatement = lcSqlStatement + StringTable.Get(111849);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112017);
                lcSqlStatement = lcSqlStatement + StringTable.Get(111693);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112114);
                lcSqlStatement = lcSqlStatement + StringTable.Get(48189);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112264);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112299);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112358);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112437);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112520);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112670);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112846);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112923);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113004);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113107);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113210);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113313);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113400);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113495);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113594);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113695);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113734);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113831);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113880);
                lcSqlStatement = lcSqlStatement + StringTable.Get(113925);
                lcSqlStatement = lcSqlStatement + StringTable.Get(114034);
                lcSqlStatement = lcSqlStatement + StringTable.Get(114145);
                lcSqlStatement = lcSqlStatement + StringTable.Get(114315);
                lcSqlStatement = lcSqlStatement + StringTable.Get(114485);
                lcSqlStatement = lcSqlStatement + StringTable.Get(114639);
                lcSqlStatement = lcSqlStatement + StringTable.Get(114708);
                lcSqlStatement = lcSqlStatement + StringTable.Get(114747);
                lcSqlStatement = lcSqlStatement + StringTable.Get(114804);
                lcSqlStatement = lcSqlStatement + StringTable.Get(114923);
                lcSqlStatement = lcSqlStatement + StringTable.Get(115038);
                // gcFirmnumber appears three times in this stretch, each time after a different
                // fragment (115117, 115461, 115848) and before 481.
                lcSqlStatement = lcSqlStatement + StringTable.Get(115117) + loVelmera.gcFirmnumber + StringTable.Get(481);
                lcSqlStatement = lcSqlStatement + StringTable.Get(115216);
                lcSqlStatement = lcSqlStatement + StringTable.Get(115416);
                lcSqlStatement = lcSqlStatement + StringTable.Get(115461) + loVelmera.gcFirmnumber + StringTable.Get(481);
                lcSqlStatement = lcSqlStatement + StringTable.Get(115534);
                lcSqlStatement = lcSqlStatement + StringTable.Get(115706);
                lcSqlStatement = lcSqlStatement + StringTable.Get(115791);
                lcSqlStatement = lcSqlStatement + StringTable.Get(115848) + loVelmera.gcFirmnumber + StringTable.Get(481);
                lcSqlStatement = lcSqlStatement + StringTable.Get(115933);
                // The second use of tdTranactiondate, closed by 116135 instead of 95164.
                lcSqlStatement = lcSqlStatement + StringTable.Get(116038) + tdTranactiondate.ToString("yyyy-MM-dd") + StringTable.Get(116135);
                lcSqlStatement = lcSqlStatement + StringTable.Get(116170);
                lcSqlStatement = lcSqlStatement + StringTable.Get(112437);
                lcSqlStatement = lcSqlStatement + StringTable.Get(116247);
                lcSqlStatement = lcSqlStatement + StringTable.Get(116389);
                lcSqlStatement = lcSqlStatement + StringTable.Get(116535);

                // Runs on the connection the first Fill left open; the earlier adapter is no
                // longer referenced.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlStatement, loVelmera.gcConn);
                int i2 = loVelmera.moDataadapter.Fill(master);

                // Only master is named here; callers can reach it as Tables["masterdata"] or
                // Tables[1], while detail gets no name in this code and sits at Tables[0].
                master.TableName = "masterdata";

                // On success gcErrormessage holds a row count, not an error; for example, twelve
                // masterdata rows give "Record Count A: 12". Callers must test the return value
                // for null to tell success from failure.
                loVelmera.gcErrormessage = "Record Count A: " + master.Rows.Count.ToString();

                // Both tables are already filled and no longer need the connection; after this the
                // caller must reopen gcConn before calling again.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // The order of these two calls fixes the indexes: detail at 0, master at 1.
                loTmpDs.Tables.Add(detail);
                loTmpDs.Tables.Add(master);
                
                return loTmpDs;
            }
            catch (Exception ex)
            {
                errormsg = string.Empty;
                // Looks for ln: followed by digits in the stack trace. If found after its start,
                // errormsg takes the rest of the trace beginning six characters after the first "
                // ln:"; for example, " ln:" at index 40 starts the text at index 46. Otherwise
                // errormsg stays empty and the message ends with "in Line:".
                if (Regex.IsMatch(ex.StackTrace, @"ln:[0-9]+"))
                {
                    if (Regex.Match(ex.StackTrace, @"ln:[0-9]+").Index > 0)
                    {
                        errormsg = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(" ln:", 0) + 6));
                    }
                }
                // Combines the Err100- prefix, the exception message, and GetCurrentMethod().Name,
                // which yields NbfcLedgerstock because the catch block runs in that method.
                loVelmera.gcErrormessage = "Err100-" + ex.Message + System.Environment.NewLine +
                "Exception caught by following procedure: " + System.Reflection.MethodBase.GetCurrentMethod().Name +
                " in Line:" + errormsg;
                // The log receives the method name, stack trace, built message, two empty strings
                // and lcSqlStatement, so the query text in progress is recorded with the error.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, "", "", lcSqlStatement);
                // Closed here as on every other exit past the first check; the null that follows
                // tells the caller the call failed.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
            
        }

    }
}
