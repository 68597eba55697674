/*
 * Builds Oracle SELECT statements against the Company and Branch tables, runs them on the shared
 * connection held by the passed-in Velmera.ldclasslibrary object, and returns the rows as a
 * DataTable. Each method picks one fixed column list by its selection number, restricts rows to
 * the firm in gcFirmnumber through a named bind parameter, and appends extra SQL text after the
 * WHERE conditions. Both methods need the connection to be open before the call. They report
 * through gcErrormessage: on success a '99~' prefix and the row count, on failure '01~' with a
 * description and a null return. Exceptions are also sent to WriteToErrorLog together with the SQL
 * that was being run.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Velmera;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns Company rows for the firm in gcFirmnumber, with a column set chosen by the
        /// absolute value of tnAngleselection, so -3 and 3 give the same query. tcMainstring and
        /// tcSubstring are appended word for word after the firm and category conditions. Each must
        /// therefore be empty or start with SQL that can follow a condition, such as an 'and'
        /// clause or an 'Order by'. The connection stays open after a successful fill and is closed
        /// on the 64-bit refusal and in the catch block.
        /// </summary>
        public DataTable getcompanylisttable(Int32 tnAngleselection, Int32 tnDatasessionid, String tcDbfalias, String tcOrdercriteria, String tcMainstring, String tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            // Starts empty, so if the catch block runs before a case assigns it, the error log
            // receives an empty SQL text.
            String lcSqlstring = String.Empty;
            String lcFilter = "";
            DataTable getcompanylisttable_loRetdata;
            // Holds the source line number parsed from the exception's stack trace; stays 0 when
            // the trace has no line information, as when no debug symbols are deployed.
            Int32 getcompanylisttable_linenum = 0;
            try
            {
                // The caller must open gcConn beforehand; this method never opens it, it only
                // reads its state and may close it.
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";

                    return null;
                }

                // A 32-bit process on a 64-bit operating system is refused: the connection is
                // closed and null is returned before any query is built.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        loVelmera.gcConn.Close();

                    return null;
                }

                lcFilter = String.Empty;
                // A new table is created on every call, so the returned DataTable belongs to the
                // caller and is not shared with later calls.
                getcompanylisttable_loRetdata = new System.Data.DataTable();

                lcFilter = "EQUITY";
                // Math.Abs maps negative selections onto the positive cases. Cases 1, 2, 10, 11,
                // 12 and 99 keep only EQUITY rows; cases 3, 5, 7 and 9 keep only non-EQUITY rows;
                // cases 4, 6, 8 and 13 have no category condition. A value that matches no case
                // leaves lcSqlstring empty, and that empty text is still handed to the command.
                switch (Math.Abs(tnAngleselection))
                {
                    case 1: case 2:
                        // Bookdate is returned under the alias Book_date, so code reading the
                        // table must use the alias, not the database column name.
                        lcSqlstring = "Select Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += "Company.cBondscrip as cBondscrip,Company.Demat as Demat,Company.nHaircut as nHaircut, ";
                        lcSqlstring += "Company.nValfactor as nValfactor,Company.Bookdate as Book_date,Company.cNbfceligible as cNbfceligible ";
                        lcSqlstring += "From Company Company Where Company.Firmnumber=:tcFirmnumber and Company.Category='EQUITY' ";
                        // The fixed text ends in a space, but tcMainstring and tcSubstring are
                        // joined to each other directly, so unless one is empty the first must
                        // end, or the second begin, with whitespace.
                        lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
                        break;
                    case 3: case 9:
                        lcSqlstring = "Select Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += "Company.Instrutyp as Instrutyp,Company.Expirydate as Expirydate From Company Company ";
                        lcSqlstring += "Where Company.Firmnumber=:tcFirmnumber and Company.Category!='EQUITY' ";
                        lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
                        break;
                    case 4:
                        lcSqlstring = "Select Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += "Company.cCashsearchcode as cCashsearchcode,Company.Expirydate as Expirydate ";
                        lcSqlstring += "From Company Company Where Company.Firmnumber=:tcFirmnumber ";
                        lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
                        break;
                    case 5:
                        lcSqlstring = "Select Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += " Company.Instrutyp as Instrutyp,Company.Expirydate as Expirydate,Company.nBaseunit as nBaseunit, ";
                        lcSqlstring += "Company.cUnitofTrading as cUnitofTrading,Company.cUnitofMeasurement as cUnitofMeasurement From Company Company ";
                        lcSqlstring += "Where Company.Firmnumber=:tcFirmnumber and Company.Category!='EQUITY' ";
                        lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
                        break;
                    case 6:
                        lcSqlstring = "Select Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += " Company.nValfactor as nValfactor From Company Company ";
                        lcSqlstring += "  Where Company.Firmnumber=:tcFirmnumber ";
                        lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
                        break;
                    case 7:
                        lcSqlstring = "Select Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += " Company.Instrutyp as Instrutyp,Company.Expirydate as Expirydate,Company.Multiplier as Multiplier, ";
                        lcSqlstring += " Company.nBaseunit as nBaseunit,Company.cUnitofTrading as cUnitofTrading, ";
                        lcSqlstring += " Company.cUnitofMeasurement as cUnitofMeasurement,Company.cCashsearchcode as cCashsearchcode, ";
                        lcSqlstring += "Company.nGeneralnumerator as nGeneralnumerator,Company.nGeneraldenominator as nGeneraldenominator, ";
                        lcSqlstring += "Company.nTradeablelot as nTradeablelot,Company.cBondscrip as cBondscrip From Company Company Where ";
                        lcSqlstring += "Company.Firmnumber=:tcFirmnumber and Company.Category!='EQUITY' ";
                        lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
                        break;
                    case 8:
                        lcSqlstring = "Select Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += "Company.Instrutyp as Instrutyp,Company.Expirydate as Expirydate,Company.nBaseunit as nBaseunit,Company.Bookdate as Book_date, ";
                        lcSqlstring += "Company.cUnitofTrading as cUnitofTrading,Company.cUnitofMeasurement as cUnitofMeasurement,Company.nHaircut as nHaircut, ";
                        lcSqlstring += "Company.nGeneralnumerator as nGeneralnumerator,Company.nGeneraldenominator as nGeneraldenominator, ";
                        lcSqlstring += "Company.nPricenumerator as nPricenumerator,Company.nPricedenominator as nPricedenominator,Company.Dividend as Dividend, ";
                        lcSqlstring += "Company.nTradeablelot as nTradeablelot,Company.Multiplier as Multiplier,Company.cCashsearchcode as cCashsearchcode, ";
                        lcSqlstring += "Company.cBondscrip as cBondscrip,Company.Demat as Demat,Company.Marklot as Mark_lot,Company.nValfactor as nValfactor, ";
                        lcSqlstring += "Company.Category as Category,Company.cNbfcEligible as cNbfcEligible,Company.nSectorcode as nSectorcode ";
                        // With no category filter, this case also returns the Category column, so
                        // each row shows whether it is EQUITY.
                        lcSqlstring += "From Company Company Where Company.Firmnumber=:tcFirmnumber " + tcMainstring + tcSubstring;
                        break;
                    case 10:
                        // Case 10 is case 1's equity column set without cNbfceligible and with
                        // Dividend and Mark_lot added.
                        lcSqlstring = "Select Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += "Company.cBondscrip as cBondscrip,Company.Demat as Demat,Company.nHaircut as nHaircut, ";
                        lcSqlstring += "Company.nValfactor as nValfactor,Company.Bookdate as Book_date,Company.Dividend as Dividend,Company.Marklot as Mark_lot ";
                        lcSqlstring += "From Company Company Where Company.Firmnumber=:tcFirmnumber and Company.Category='EQUITY' ";
                        lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
                        break;
                    case 11:
                        lcSqlstring = "Select Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += "Company.cBondscrip as cBondscrip,Company.Demat as Demat,Company.nHaircut as nHaircut, ";
                        lcSqlstring += "Company.nValfactor as nValfactor,Company.nIssuesize as nIssueSize ";
                        lcSqlstring += "From Company Company Where Company.Firmnumber=:tcFirmnumber and Company.Category='EQUITY' ";
                        lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
                        break;
                    case 12:
                        lcSqlstring = "Select Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += "Company.cBondscrip as cBondscrip,Company.Demat as Demat,Company.nHaircut as nHaircut, ";
                        // '  ' as Report adds a constant two-space text column that does not come
                        // from the table, holding the same value on every row.
                        lcSqlstring += "Company.nValfactor as nValfactor,'  ' as Report ";
                        lcSqlstring += "From Company Company Where Company.Firmnumber=:tcFirmnumber and Company.Category='EQUITY' ";
                        lcSqlstring = lcSqlstring + tcMainstring + tcSubstring;
                        break;
                    case 13:
                        lcSqlstring = "Select Company.Code as Code,Company.Oowncode as Oowncode,Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += "Company.Facevalue as Face_value,Company.Marklot as Mark_lot,Company.Bookdate as Book_date,Company.Recorddate as Record_date, ";
                        lcSqlstring += "Company.Cut_date as Cut_date,Company.Dividend as Dividend,Company.Right1 as Right1,Company.Right2 as Right2, ";
                        lcSqlstring += "Company.Bonus1 as Bonus1,Company.Bonus2 as Bonus2,Company.Rate as Rate,Company.Premium as Premium, ";
                        lcSqlstring += "Company.Corporateaction as Corporateaction,Company.Demat as Demat,Company.Instrutyp as Instrutyp, ";
                        lcSqlstring += "Company.Category as Category,Company.Multiplier as Multiplier,Company.Expirydate as Expirydate, ";
                        lcSqlstring += "Company.Foperiod as Foperiod,Company.cCashsearchcode as cCashsearchcode, ";
                        lcSqlstring += "Company.nHaircut as nHaircut,Company.nValfactor as nValfactor,Company.nBaseunit as nBaseunit, ";
                        lcSqlstring += "Company.cUnitofTrading as cUnitofTrading,Company.cUnitofMeasurement as cUnitofMeasurement, ";
                        lcSqlstring += "Company.nIssuesize as nIssuesize,Company.cBondscrip as cBondscrip,Company.nTradeablelot as nTradeablelot, ";
                        lcSqlstring += "Company.nGeneralnumerator as nGeneralnumerator,Company.nGeneraldenominator as nGeneraldenominator, ";
                        lcSqlstring += "Company.nPricenumerator as nPricenumerator,Company.nPricedenominator as nPricedenominator, ";
                        lcSqlstring += "Company.cNbfcEligible as cNbfcEligible,Company.nNbfcratio as nNbfcratio,Company.cBloombergcode as cBloombergcode, ";
                        lcSqlstring += "Company.cCusipcode as cCusipcode,Company.cSeedolcode as cSeedolcode,Company.cReuterscode as cReuterscode, ";
                        lcSqlstring += "Company.nSectorcode as nSectorcode,Company.cAnalystcode as cAnalystcode, ";
                        // Decode turns cBondscrip into a number: 1 when it is 'Y', and 0 for any
                        // other value including null. That number is exposed as lBondscrip beside
                        // the raw column, and Rpad(' ',2) yields a two-space Report column like
                        // case 12's.
                        lcSqlstring += "Decode(Company.cBondscrip,'Y',1,0) as lBondscrip,Rpad(' ',2) as Report From Company Company ";
                        lcSqlstring += "Where Company.Firmnumber=:tcFirmnumber " + tcMainstring + tcSubstring;
                        break;
                    case 99:
                        lcSqlstring = "Select Company.Code as Code, ";
                        lcSqlstring += "      Company.Oowncode as Oowncode, ";
                        lcSqlstring += "      Company.Fibsacct as Fibsacct, ";
                        lcSqlstring += "      tblIsin.cIsincode as cIsincode ";
                        lcSqlstring += " From Company Company,";
                        // The inline view reduces Isin to one row per Oowncode. Only default ISINs
                        // exactly 12 characters long count, and Max keeps the greatest code when
                        // several remain, so two qualifying codes for one scrip collapse to the
                        // larger string.
                        lcSqlstring += "      (Select Isin.Oowncode as cScripcode,        ";
                        lcSqlstring += "              Max(Isin.Isincode) as cIsincode         ";
                        lcSqlstring += "         From Isin Isin ";
                        lcSqlstring += "              Where Isin.Firmnumber = :tcFirmnumber ";
                        lcSqlstring += "                and Isin.Isindefault = 'Y' ";
                        lcSqlstring += "                and Length(Isin.Isincode)=12 ";
                        lcSqlstring += "         group by ";
                        lcSqlstring += "               Isin.Oowncode) tblIsin ";
                        // This is an inner join, so an EQUITY company with no qualifying default
                        // ISIN is left out of the result entirely.
                        lcSqlstring += "  Where Company.Oowncode=tblIsin.cScripcode ";
                        // :tcFirmnumber appears here and again inside the inline view; both take
                        // the one bound value because the command binds by name.
                        lcSqlstring += "    and Company.Firmnumber=:tcFirmnumber ";
                        lcSqlstring += "    and Company.Category='EQUITY' ";
                        // Unlike the other cases, spaces are inserted before and between the
                        // caller fragments here, so they need no leading whitespace of their own.
                        lcSqlstring = lcSqlstring + " " + tcMainstring + " " + tcSubstring;
                        break;
                }

                {
                    // withBlock is only another reference to loVelmera. The adapter and status
                    // message are stored on that shared object, so each call replaces the
                    // moDataadapter left by the one before.
                    var withBlock = loVelmera;
                    Oracle.ManagedDataAccess.Client.OracleCommand loCommand = new Oracle.ManagedDataAccess.Client.OracleCommand(lcSqlstring, loVelmera.gcConn);
                    // BindByName makes ODP.NET match parameters to :name placeholders instead of
                    // by position, so the single tcFirmnumber parameter serves every occurrence,
                    // as the two in case 99 require.
                    loCommand.BindByName = true;
                    // The firm number comes from the shared object's gcFirmnumber, not from the
                    // arguments, so it must already hold the intended firm.
                    loCommand.Parameters.Add("tcFirmnumber", loVelmera.gcFirmnumber);
                    withBlock.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(loCommand);
                    // Because the connection is already open, Fill uses it as is and leaves it
                    // open afterwards.
                    withBlock.moDataadapter.Fill(getcompanylisttable_loRetdata);
                    // On success the status is '99~' followed by the row count, e.g. '99~0' for a
                    // valid empty result. A caller can therefore tell "no rows" from a failure,
                    // which returns null.
                    withBlock.gcErrormessage = "99~" + getcompanylisttable_loRetdata.Rows.Count;
                }

                return getcompanylisttable_loRetdata;
            }
            catch (Exception exception)
            {
                getcompanylisttable_linenum = 0;
                // Stack traces contain ':line N' only when line information is available; the
                // number is taken from the first frame that has one.
                if (Regex.IsMatch(exception.StackTrace, ":line"))
                {
                    if (Conversion.Val(Regex.Match(exception.StackTrace, ":line").Index) > 0)
                    {
                        int.TryParse(Regex.Match(exception.StackTrace.Substring((exception.StackTrace.IndexOf(":line ", 0) + 6)), @"^\d+").Value, out getcompanylisttable_linenum);
                    }
                }

                {
                    var withBlock = loVelmera;
                    // The message joins the exception text, this method's name and the parsed line
                    // with no space between the name and 'Line', e.g. 'Method :
                    // getcompanylisttableLine : 165'.
                    withBlock.gcErrormessage = "01~Error Description : " + exception.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + getcompanylisttable_linenum;
                    // The connection is closed before logging, so after a failure the caller must
                    // reopen it before the next query through this object.
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        loVelmera.gcConn.Close();

                    // The log entry gets the user id and login IP address joined into one
                    // argument, plus the SQL text built so far, which is empty if no case had
                    // assigned it.
                    loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, exception.StackTrace, withBlock.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSqlstring);
                }

                return null;
            }
        }

        /// <summary>
        /// Returns Branch rows for the firm in gcFirmnumber, with a column set chosen directly by
        /// tnAngleselection, so negative values match no case. Case 1 also joins region and zone
        /// tables. Every query is narrowed by the operator filter from Loginoperatorfilter and
        /// ordered by branch name, or by CTCL branch code in case 8. Unlike getcompanylisttable,
        /// this method closes the connection after a successful fill as well as on errors.
        /// </summary>
        public DataTable getBranchmaster(Int32 tnAngleselection, Int32 tnDatasessionid, String tcDbfalias, String tcMainstring, String tcSubstring, String tcBackend, Velmera.ldclasslibrary loVelmera)
        {
            DataTable getBranchmaster_loRetdata = new DataTable();
            String getBranchmaster_lcSqlstring = String.Empty;
            // Holds the stack trace text after ':line ' as a string, not as a parsed number.
            String getBranchmaster_lcLinenum;
            try
            {
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }

                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        loVelmera.gcConn.Close();

                    return null;
                }

                String getBranchmaster_lcBranchfilter;
                getBranchmaster_lcBranchfilter = String.Empty;
                // The returned filter text is placed straight after the firm condition in every
                // case, so it must be empty or start with a connector such as 'and'. In case 1 it
                // is also followed directly by 'Order by', so there a non-empty filter must end in
                // whitespace.
                getBranchmaster_lcBranchfilter = loVelmera.Loginoperatorfilter("Branch", "Branchcode", 0, true);

                // Only 1 to 8 build a query; any other value leaves the SQL text empty.
                switch (tnAngleselection)
                {
                    case 1:
                        getBranchmaster_lcSqlstring = "Select Branch.Branchcode as Branchcode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchname as Branchname, ";
                        getBranchmaster_lcSqlstring += "      Branch.cRocode as cRocode, ";
                        // Branch.cRocode and tblRegionmaster.cRocode are both aliased cRocode.
                        // DataTable column names must be unique, so the adapter gives the second
                        // one a numbered name, cRocode1.
                        getBranchmaster_lcSqlstring += "      tblRegionmaster.cRocode as cRocode, ";
                        getBranchmaster_lcSqlstring += "      tblRegionmaster.cRoname as cRoname, ";
                        getBranchmaster_lcSqlstring += "      tblRegionmaster.cZocode as cZocode, ";
                        getBranchmaster_lcSqlstring += "      tblZonalmaster.cZoname as cZoname ";
                        getBranchmaster_lcSqlstring += "From Branch Branch,tblRegionmaster tblRegionmaster,tblZonalmaster tblZonalmaster ";
                        getBranchmaster_lcSqlstring += "     Where Branch.Firmnumber=:tcFirmnumber ";
                        // The (+) markers make these Oracle outer joins. A branch with no matching
                        // region still appears with null region columns, and a region with no zone
                        // still gives a null cZoname.
                        getBranchmaster_lcSqlstring += "       and Branch.Firmnumber=tblRegionmaster.cFirmnumber (+) and ";
                        getBranchmaster_lcSqlstring += "           Branch.cRocode=tblRegionmaster.cRocode (+) and ";
                        getBranchmaster_lcSqlstring += "           tblRegionmaster.cFirmnumber=tblZonalmaster.cFirmnumber (+) and ";
                        getBranchmaster_lcSqlstring += "           tblRegionmaster.cZocode=tblZonalmaster.cZocode (+) " + getBranchmaster_lcBranchfilter;
                        getBranchmaster_lcSqlstring += "Order by ";
                        getBranchmaster_lcSqlstring += "      Branchname ";
                        break;
                    case 2:
                        getBranchmaster_lcSqlstring = "Select Branch.Branchcode as Branchcode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchname as Branchname,  ";
                        // Decode maps the 'Y' flags to 1 and anything else, including null, to 0,
                        // so Defaultcode and Active arrive as numbers instead of the stored
                        // letters.
                        getBranchmaster_lcSqlstring += "      Decode(Branch.Defaultcode,'Y',1,0) as Defaultcode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Email as Email, ";
                        getBranchmaster_lcSqlstring += "      Branch.Ftpdir as Ftpdir, ";
                        getBranchmaster_lcSqlstring += "      Branch.Authsign1 as Authsign1, ";
                        getBranchmaster_lcSqlstring += "      Branch.Authsign2 as Authsign2,  ";
                        getBranchmaster_lcSqlstring += "      Branch.Address1 as Address1, ";
                        getBranchmaster_lcSqlstring += "      Branch.Address2 as Address2, ";
                        getBranchmaster_lcSqlstring += "      Branch.Address3 as Address3,  ";
                        getBranchmaster_lcSqlstring += "      Branch.Ctclbranchcode as CtclBranchcode, ";
                        getBranchmaster_lcSqlstring += "      Branch.CtclDealercode as CtclDealercode,  ";
                        getBranchmaster_lcSqlstring += "      Branch.cRocode as cRocode, ";
                        getBranchmaster_lcSqlstring += "      Branch.cHdfcPrintlocation as cHdfcPrintlocation,  ";
                        getBranchmaster_lcSqlstring += "      Branch.cUtiPrintlocation as cUtiPrintlocation, ";
                        getBranchmaster_lcSqlstring += "      Branch.cCitiPrintlocation as cCitiPrintlocation,  ";
                        getBranchmaster_lcSqlstring += "      Decode(Branch.Active,'Y',1,0) as Active, ";
                        getBranchmaster_lcSqlstring += "      Branch.Tel1 as Tel1, ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchtype as Branchtype,  ";
                        getBranchmaster_lcSqlstring += "      Branch.ContactPerson as ContactPerson, ";
                        getBranchmaster_lcSqlstring += "      Branch.Opendate as Opendate, ";
                        getBranchmaster_lcSqlstring += "      Branch.Closedate as Closedate,  ";
                        getBranchmaster_lcSqlstring += "      Branch.cIciciPrintlocation as cIciciPrintlocation, ";
                        getBranchmaster_lcSqlstring += "      Branch.cScbPrintlocation as cScbPrintlocation,  ";
                        getBranchmaster_lcSqlstring += "      Branch.cIdbiPrintlocation as cIdbiPrintlocation, ";
                        getBranchmaster_lcSqlstring += "      Branch.cMobileno as cMobileno,  ";
                        getBranchmaster_lcSqlstring += "      Branch.cCtclIpaddress as cCtclIpaddress, ";
                        getBranchmaster_lcSqlstring += "      Branch.cServiceBranch as cServiceBranch ";
                        getBranchmaster_lcSqlstring += "From Branch Branch Where Branch.Firmnumber=:tcFirmnumber ";
                        getBranchmaster_lcSqlstring += " " + getBranchmaster_lcBranchfilter + " ";
                        getBranchmaster_lcSqlstring += "Order by ";
                        getBranchmaster_lcSqlstring += "      Branchname ";
                        break;
                    case 3:
                        getBranchmaster_lcSqlstring = "Select Branch.Branchcode as Branchcode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchname as Branchname,  ";
                        getBranchmaster_lcSqlstring += "      Decode(Branch.Active,'Y',1,0) as Active, ";
                        getBranchmaster_lcSqlstring += "      Branch.Opendate as Opendate, ";
                        getBranchmaster_lcSqlstring += "      Branch.Closedate as Closedate  ";
                        getBranchmaster_lcSqlstring += "From Branch Branch Where Branch.Firmnumber=:tcFirmnumber ";
                        getBranchmaster_lcSqlstring += " " + getBranchmaster_lcBranchfilter + " ";
                        getBranchmaster_lcSqlstring += "Order by ";
                        getBranchmaster_lcSqlstring += "      Branchname ";
                        break;
                    case 4:
                        getBranchmaster_lcSqlstring = "Select Branch.Branchcode as Branchcode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchname as Branchname,  ";
                        getBranchmaster_lcSqlstring += "      Branch.Ctclbranchcode as CtclBranchcode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Ctcldealercode as Ctcldealercode,  ";
                        getBranchmaster_lcSqlstring += "      Branch.cCtclIpaddress as cCtclIpaddress ";
                        getBranchmaster_lcSqlstring += "From Branch Branch Where  ";
                        getBranchmaster_lcSqlstring = getBranchmaster_lcSqlstring + "     Branch.Firmnumber=:tcFirmnumber ";
                        getBranchmaster_lcSqlstring = getBranchmaster_lcSqlstring + " " + getBranchmaster_lcBranchfilter + " ";
                        getBranchmaster_lcSqlstring += "Order by ";
                        getBranchmaster_lcSqlstring += "      Branchname ";
                        break;
                    case 5:
                        getBranchmaster_lcSqlstring = "Select Branch.Branchcode as Branchcode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchname as Branchname,  ";
                        getBranchmaster_lcSqlstring += "      Branch.cRocode as cRocode ";
                        getBranchmaster_lcSqlstring += "From Branch Branch ";
                        getBranchmaster_lcSqlstring += "     Where Branch.Firmnumber=:tcFirmnumber ";
                        getBranchmaster_lcSqlstring += " " + getBranchmaster_lcBranchfilter + " ";
                        getBranchmaster_lcSqlstring += "Order by ";
                        getBranchmaster_lcSqlstring += "      Branchname ";
                        break;
                    case 6:
                        getBranchmaster_lcSqlstring = "Select Branch.Branchcode as Branchcode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchname as Branchname,  ";
                        // Cases 6 and 7 repeat Branchcode as Oowncode and Branchname as Fibsacct.
                        // Branch rows thus carry the same key and name column names that the
                        // getcompanylisttable queries return.
                        getBranchmaster_lcSqlstring += "      Branch.Branchcode as Oowncode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchname as Fibsacct, ";
                        getBranchmaster_lcSqlstring += "      Branch.Authsign1 as Authsign1  ";
                        getBranchmaster_lcSqlstring += "From Branch Branch ";
                        getBranchmaster_lcSqlstring += "     Where Branch.Firmnumber=:tcFirmnumber ";
                        getBranchmaster_lcSqlstring += " " + getBranchmaster_lcBranchfilter + " ";
                        getBranchmaster_lcSqlstring += "Order by ";
                        getBranchmaster_lcSqlstring += "      Branchname";
                        break;
                    case 7:
                        getBranchmaster_lcSqlstring = "Select Branch.Branchcode as Branchcode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchname as Branchname,  ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchcode as Oowncode, ";
                        getBranchmaster_lcSqlstring += "      Branch.Branchname as Fibsacct, ";
                        getBranchmaster_lcSqlstring += "      Branch.Email as Email  ";
                        getBranchmaster_lcSqlstring += "From Branch Branch ";
                        getBranchmaster_lcSqlstring += "     Where Branch.Firmnumber=:tcFirmnumber ";
                        getBranchmaster_lcSqlstring += " " + getBranchmaster_lcBranchfilter + " ";
                        getBranchmaster_lcSqlstring += "Order by ";
                        getBranchmaster_lcSqlstring += "      Branchname ";
                        break;
                    case 8:
                        // Distinct collapses branches that share a CTCL branch code into one row
                        // per code, so five branches on two codes give two rows.
                        getBranchmaster_lcSqlstring = "Select Distinct ";
                        getBranchmaster_lcSqlstring += "     Branch.CtclBranchcode as cCtclBranchcode ";
                        getBranchmaster_lcSqlstring += "From Branch Branch ";
                        getBranchmaster_lcSqlstring = getBranchmaster_lcSqlstring + "    Where Branch.Firmnumber=:tcFirmnumber ";
                        getBranchmaster_lcSqlstring = getBranchmaster_lcSqlstring + " " + getBranchmaster_lcBranchfilter + " ";
                        getBranchmaster_lcSqlstring += "Order by ";
                        getBranchmaster_lcSqlstring += "     CtclBranchcode ";
                        break;
                }

                {
                    var withBlock = loVelmera;
                    Oracle.ManagedDataAccess.Client.OracleCommand loCommand = new Oracle.ManagedDataAccess.Client.OracleCommand(getBranchmaster_lcSqlstring, loVelmera.gcConn);
                    // As in getcompanylisttable, the firm number is bound by placeholder name.
                    loCommand.BindByName = true;
                    loCommand.Parameters.Add("tcFirmnumber", loVelmera.gcFirmnumber);
                    withBlock.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(loCommand);
                    // Fill runs on the open connection and leaves it open; the explicit close
                    // below is what ends it.
                    withBlock.moDataadapter.Fill(getBranchmaster_loRetdata);
                    // The connection is closed even on success. Any later call to either method on
                    // this object returns null with the not-established message until the caller
                    // reopens it.
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    // The status takes the same '99~' plus row count form as getcompanylisttable.
                    withBlock.gcErrormessage = "99~" + getBranchmaster_loRetdata.Rows.Count;
                }

                return getBranchmaster_loRetdata;
            }
            catch (Exception exception)
            {
                getBranchmaster_lcLinenum = String.Empty;
                if (Regex.IsMatch(exception.StackTrace, ":line"))
                {
                    if (Regex.Match(exception.StackTrace, ":line").Index > 0)
                    {
                        // Everything after the first ':line ' is kept, not just the digits. For a
                        // trace with more frames the text is the line number followed by the
                        // remaining frames, e.g. '348\r\n   at ...'.
                        getBranchmaster_lcLinenum = Convert.ToString(exception.StackTrace.Substring((exception.StackTrace.IndexOf(":line ", 0) + 6)));
                    }
                }

                // This message labels the number 'Line No : ', whereas getcompanylisttable uses
                // 'Line : ', so the two methods' failure texts differ in that label.
                loVelmera.gcErrormessage = "01~Error Description : " + exception.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line No : " +
                    getBranchmaster_lcLinenum;
                // The log call passes the literal method name and a single space where
                // getcompanylisttable passes the user id and IP address; here logging happens
                // before the connection is closed.
                loVelmera.WriteToErrorLog("getBranchmaster", exception.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, " ", getBranchmaster_lcSqlstring);
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    loVelmera.gcConn.Close();

                // A null return always comes with a '01~' message in gcErrormessage, while an
                // empty DataTable is a successful result.
                return null;
            }
        }
    }
}
