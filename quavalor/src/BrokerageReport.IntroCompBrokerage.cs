/*
 * Builds and runs an Oracle query that reports, for each introducer, the brokerage earned from the
 * clients they introduced in a date range, split into seven bands set by six thresholds.
 * Introbrokcompmth checks the shared connection, the process bitness and the thresholds, then adds
 * optional firm, branch and product filters. BindFilterList turns each filter into named bind
 * parameters, and their placeholders are pasted into the SQL. The result, or null with a message
 * in gcErrormessage, goes back to the caller. The method needs the connection open on entry and
 * closes it before every later return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;

using Velmera;

using Oracle.ManagedDataAccess.Client;

public partial class BrokerageReport
{
    /// <summary>
    /// Each threshold is the upper bound of a band, and the six must not decrease. Any failure
    /// returns null and puts the reason in gcErrormessage.
    /// </summary>
    public DataTable Introbrokcompmth(string tcFirmfilter, DateTime tdStartdate, DateTime tdEnddate, string tcBranchFilter, string tcProductFilter
                                    , double tnFirstbrok, double tnSecondbrok, double tnThirdbrok, double tnFourthbrok, double tnFifthbrok, double tnSixthbrok, ldclasslibrary	loldclasslibrary)
    {
        // Declared outside the try so the catch block can log whatever SQL text had been built
        // when an exception was thrown.
        string loCommand=null;
        // Each filter fragment stays empty unless its filter is given, so an unused filter adds
        // nothing to the SQL. Fragments 0, 3 and 6 go into subquery a, 1, 4 and 7 into b, and 2, 5
        // and 8 into c.
        string loRepWhClause="", loRepWhClause1="", loRepWhClause2="", loRepWhClause3="", loRepWhClause4="",
        loRepWhClause5="", loRepWhClause6="", loRepWhClause7="", loRepWhClause8="";
        string loMatch;
        // One list gathers the parameters from all three filters. The name prefixes firm, branch
        // and product keep their names apart.
        List<OracleParameter> loParameters = new List<OracleParameter>();

        try
        {
			
			// This early return leaves the connection as it is, since it is not open.
			if(loldclasslibrary.gcConn.State!=ConnectionState.Open)
			{
				loldclasslibrary.gcErrormessage="Connection Error !! Unable to Open Connection";
				return  default(DataTable);
			}
			
			// Only a 32-bit process on a 64-bit OS is rejected. On a 32-bit OS the check passes.
			if(Environment.Is64BitOperatingSystem==true)
			{
				if(Environment.Is64BitProcess==false)
				{	
					loldclasslibrary.gcErrormessage="Please Make ngrlivedesktop64x exe file target on Property. This Executable File can only be run from 64 BIT Environment";
					if(loldclasslibrary.gcConn.State ==ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					}
					return  default(DataTable);
				}
			}			
			

            // Only an all-zero set is rejected. A set like 0,100,200,300,400,500 passes, and its
            // first band then holds only rows with brokerage of 0 or less.
            if (tnFirstbrok == 0 && tnSecondbrok == 0 && tnThirdbrok == 0 && tnFourthbrok == 0 && tnFifthbrok == 0 && tnSixthbrok == 0)
            {
                loldclasslibrary.gcErrormessage = "WARNING! RANGE BROKERAGE IS NOT SET";
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                return default(DataTable);
            }

            // These checks allow equal neighbours. With second equal to first, for example, the
            // second band needs a value both above and at most the same number, so it is always
            // zero.
            if (tnSecondbrok < tnFirstbrok)
            {
                loldclasslibrary.gcErrormessage = "BROKERAGE FROM SECOND RANGE IS LESS THEN FIRST";
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                return default(DataTable);
            }

            if (tnThirdbrok < tnSecondbrok)
            {
                loldclasslibrary.gcErrormessage = "BROKERAGE FROM THIRD RANGE IS LESS THEN SECOND";
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                return default(DataTable);
            }

            if (tnFourthbrok < tnThirdbrok)
            {
                loldclasslibrary.gcErrormessage = "BROKERAGE FROM FOURTH RANGE IS LESS THEN THIRD";
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                return default(DataTable);
            }

            if (tnFifthbrok < tnFourthbrok)
            {
                loldclasslibrary.gcErrormessage = "BROKERAGE FROM FIFTH RANGE IS LESS THEN FOURTH";
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                return default(DataTable);
            }

            if (tnSixthbrok < tnFifthbrok)
            {
                loldclasslibrary.gcErrormessage = "BROKERAGE FROM SIXTH RANGE IS LESS THEN FIFTH";
                if (loldclasslibrary.gcConn.State == ConnectionState.Open)
                {
                    loldclasslibrary.gcConn.Close();
                }
                return default(DataTable);
            }

            DataTable loIntrobrok = new DataTable();

            loRepWhClause = "";
            loRepWhClause1 = "";
            loRepWhClause2 = "";
            loRepWhClause3 = "";
            loRepWhClause4 = "";
            loRepWhClause5 = "";
            loRepWhClause6 = "";
            loRepWhClause7 = "";
            loRepWhClause8 = "";

            // A blank or whitespace-only filter means no filter. A null filter throws here and
            // ends in the catch block, which returns null.
            if (tcFirmfilter.Trim() != string.Empty)
            {
                // The same placeholder list is used in three places, which works only because the
                // command binds by name.
                string lcFirmList = BindFilterList(tcFirmfilter, "firm", loParameters);
                loRepWhClause = loRepWhClause + " And Mfirmmst.Ffirmcd In (" + lcFirmList + ")";
                loRepWhClause1 = loRepWhClause1 + " And Scomintroduction.Ffirmcd In (" + lcFirmList + ")";
                loRepWhClause2 = loRepWhClause2 + " And Scomintroduction.Ffirmcd In (" + lcFirmList + ")";
            }

            if (tcBranchFilter.Trim() != string.Empty)
            {
                string lcBranchList = BindFilterList(tcBranchFilter, "branch", loParameters);
                loRepWhClause3 = loRepWhClause3 + " and Mbranchmst.Fbranchcd In (" + lcBranchList + ")";
                loRepWhClause4 = loRepWhClause4 + " and Sett_mst.Fbranchcd In (" + lcBranchList + ")";
                loRepWhClause5 = loRepWhClause5 + " and Closedacc.Fbranchcd In (" + lcBranchList + ")";
            }

            // The product filter keeps introductions whose account has any Sett_mst row with one
            // of the listed ccode values. It is applied in all three subqueries.
            if (tcProductFilter.Trim() != string.Empty)
            {
                string lcProductList = BindFilterList(tcProductFilter, "product", loParameters);
                loRepWhClause6 = loRepWhClause6 + " and Scomintroduction.Acref in (Select p.Acref From Sett_mst p Where p.ccode in (" + lcProductList + "))";
                loRepWhClause7 = loRepWhClause7 + " and Scomintroduction.Acref in (Select p.Acref From Sett_mst p Where p.ccode in (" + lcProductList + "))";
                loRepWhClause8 = loRepWhClause8 + " and Scomintroduction.Acref in (Select p.Acref From Sett_mst p Where p.ccode in (" + lcProductList + "))";
            }


            loCommand = "";
            loCommand = loCommand + " Select a.Introducerid,a.Branchcd,a.Nameofintroducer,a.Firmname,a.Firmcd,Min(a.IntroductionDate) as IntroductionDate,Max(c.ClosingDate) as ClosingDate,";
            loCommand = loCommand + " Sum(a.Clientbrok) as Clientbrok,Sum(a.Introducerbrok) as Introducerbrok,Count(Distinct b.Acref) as Totclient,";
            // The CASE bands are lower-exclusive and upper-inclusive. With thresholds
            // 100,200,300,400,500,600, a row with Clientbrok 250 fails the first two bands and
            // lands in Amntfrmthirdbrk. A row of exactly 200 goes to Amntfrmsecbrk.
            loCommand = loCommand + " Sum(Case When a.Clientbrok <= " + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + " Then a.Clientbrok Else 0 End) as Amntfrmfirstbrk,";
            loCommand = loCommand + " Sum(Case When a.Clientbrok <= " + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + " And a.Clientbrok > " + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + " Then a.Clientbrok Else 0 End) as Amntfrmsecbrk,";
            loCommand = loCommand + " Sum(Case When a.Clientbrok <= " + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + " And a.Clientbrok > " + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + " Then a.Clientbrok Else 0 End) as Amntfrmthirdbrk,";
            loCommand = loCommand + " Sum(Case When a.Clientbrok <= " + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + " And a.Clientbrok > " + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + " Then a.Clientbrok Else 0 End) as Amntfrmfourthbrk,";
            loCommand = loCommand + " Sum(Case When a.Clientbrok <= " + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + " And a.Clientbrok > " + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + " Then a.Clientbrok Else 0 End) as Amntfrmfifthbrk,";
            loCommand = loCommand + " Sum(Case When a.Clientbrok <= " + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + " And a.Clientbrok > " + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + " Then a.Clientbrok Else 0 End) as Amntfrmsixthbrk,";
            // Anything above the sixth threshold goes here, so each non-null Clientbrok is counted
            // in exactly one band.
            loCommand = loCommand + " Sum(Case When a.Clientbrok > " + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + " Then a.Clientbrok Else 0 End) as Amntabovesixthbrk";
            // Subquery a gives one row per introduction in the range, joined to its introducer,
            // firm and branch. Rows with a null account or null brokerage are left out.
            loCommand = loCommand + " From (	Select   Mintroducert.Fintrobr as Introducerid,Mintroducert.Fbranchcd as Branchcd,";
            loCommand = loCommand + " Mintroducert.Fsubbroker as Nameofintroducer,";
            loCommand = loCommand + " Mfirmmst.Ffirmnm as Firmname,Mfirmmst.Ffirmcd as Firmcd,";
            loCommand = loCommand + " Scomintroduction.nbrokamt AS Clientbrok,scomintroduction.bdbrokamt as  Introducerbrok,";
            loCommand = loCommand + " Scomintroduction.Acref,scomintroduction.indate as IntroductionDate";
            loCommand = loCommand + " From Scomintroduction,Mintroducert,Mfirmmst,Mbranchmst";
            loCommand = loCommand + " where Scomintroduction.Introducerid=Mintroducert.Fintrobr";
            loCommand = loCommand + " AND scomintroduction.ffirmcd= mfirmmst.ffirmcd";
            loCommand = loCommand + " And scomintroduction.branchcd=mintroducert.fbranchcd";
            loCommand = loCommand + " And Mintroducert.Fbranchcd=Mbranchmst.Fbranchcd";
            loCommand = loCommand + " And Mintroducert.Fbranchcd Is Not Null";
            loCommand = loCommand + " And Scomintroduction.Firmcd Is Not Null  and Scomintroduction.Branchcd Is Not Null";
            // The dates are inlined as day-only literals, and both ends are inclusive. If Indate
            // carries a time of day, entries on the end date after midnight fall outside the
            // range.
            loCommand = loCommand + " and Scomintroduction.Indate>= to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd')";
            loCommand = loCommand + " and Scomintroduction.Indate<= to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd')";
            loCommand = loCommand + loRepWhClause + " And Scomintroduction.Acref Is Not Null";
            loCommand = loCommand + " And Scomintroduction.nbrokamt Is Not Null" + loRepWhClause3 + loRepWhClause6;

            loCommand = loCommand + " )	a,";
            // DISTINCT gives at most one row per account. Totclient then counts only accounts
            // matched here, because COUNT skips the nulls the outer join leaves for the others.
            loCommand = loCommand + "(Select Distinct Scomintroduction.Acref";
            loCommand = loCommand + " From Scomintroduction,Sett_mst";
            loCommand = loCommand + " where Scomintroduction.Acref=Sett_mst.Acref";
            loCommand = loCommand + " and Sett_mst.Sett_type='W' and Sett_mst.Trantype = '1'";
            loCommand = loCommand + " And Scomintroduction.Firmcd Is Not Null  and Scomintroduction.Branchcd Is Not Null";
            loCommand = loCommand + " and Scomintroduction.Indate>= to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd')";
            loCommand = loCommand + " and Scomintroduction.Indate<= to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd')";
            loCommand = loCommand + loRepWhClause1;
            loCommand = loCommand + " and Sett_mst.Sett_no='F000'" + loRepWhClause4 + loRepWhClause7;

            loCommand = loCommand + " ) b,";
            // For each account, subquery c keeps its earliest close date. The outer query then
            // reports the latest of these per introducer.
            loCommand = loCommand + "(Select Closedacc.Acref,Min(Closedacc.ACCLOSEDT) AS CLOSINGDATE";
            loCommand = loCommand + " From Scomintroduction,Closedacc";
            loCommand = loCommand + " where Scomintroduction.Acref=Closedacc.Acref";
            loCommand = loCommand + " and Closedacc.Sett_Type='W'";
            loCommand = loCommand + " and Scomintroduction.Indate>= to_date('" + tdStartdate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd')";
            loCommand = loCommand + " and Scomintroduction.Indate<= to_date('" + tdEnddate.ToString("yyyy-MM-dd") + "','yyyy-mm-dd')";
            loCommand = loCommand + loRepWhClause2 + loRepWhClause5 + loRepWhClause8;
            loCommand = loCommand + " Group By Closedacc.Acref ) c ";
            // Both joins are outer joins, so introductions without a match in b or c still count.
            // Since b and c hold at most one row per Acref, they never duplicate rows of a, and
            // the sums are not inflated.
            loCommand = loCommand + " where a.acref=b.acref(+) and a.acref=c.acref(+)";
            loCommand = loCommand + " Group By a.Introducerid,a.Branchcd,a.Nameofintroducer,a.Firmname,a.Firmcd";

            OracleCommand loSelectCommand = new OracleCommand(loCommand, loldclasslibrary.gcConn);
            // Without BindByName, Oracle binds by position, and the repeated placeholders such as
            // :firm0 would not line up with the single parameter added for each.
            loSelectCommand.BindByName = true;
            loSelectCommand.Parameters.AddRange(loParameters.ToArray());
            loldclasslibrary.moDataadapter = new OracleDataAdapter(loSelectCommand); 
            int tscount=loldclasslibrary.moDataadapter.Fill(loIntrobrok);
            loIntrobrok.TableName = "tableone";
            // gcErrormessage holds the row count even on success, so callers cannot use a
            // non-empty message alone as a sign of failure.
            loldclasslibrary.gcErrormessage="subtablecount-"+loIntrobrok.Rows.Count.ToString();
			
            if (loldclasslibrary.gcConn.State == ConnectionState.Open)
            {
                loldclasslibrary.gcConn.Close();
            }

            // DefaultView.ToTable returns a new DataTable built from the filled one.
            return loIntrobrok.DefaultView.ToTable();
        }
        catch (Exception excp)
        {
			// The stack trace is searched for the ldCS41V marker followed by a digit. When it is
			// found past the first character, the text from six characters after where
			// ldCS41V\src\ begins is appended to the message.
			loMatch = string.Empty;
			if (Regex.IsMatch(excp.StackTrace, @"ldCS41V\d.*"))
			{
				if (Regex.Match(excp.StackTrace, @"ldCS41V\d.*").Index > 0)
				{
					loMatch = Convert.ToString(excp.StackTrace.Substring(excp.StackTrace.IndexOf("ldCS41V\\src\\", 0) + 6));
				}
			}
			
			loldclasslibrary.gcErrormessage = "Error in class " + excp.Message + Environment.NewLine + "Method -" +  MethodBase.GetCurrentMethod().Name + "  in  " + loMatch;
			
			// The logged SQL holds the bind placeholders, not the filter values, and only the firm
			// filter is logged beside it.
			loldclasslibrary.WriteToErrorLog("Introbrokcompmth", excp.StackTrace, loldclasslibrary.gcErrormessage, tcFirmfilter, "", loCommand);
			if (loldclasslibrary.gcConn.State == ConnectionState.Open)
            {
                loldclasslibrary.gcConn.Close();
            }
            return default(DataTable);
        }

    }

    /// <summary>
    /// Turns a comma list into numbered bind placeholders, one parameter per entry. For example,
    /// "A1,B2" with name "firm" adds firm0="A1" and firm1="B2" and returns ":firm0,:firm1". Entries
    /// are not trimmed, so spaces and empty entries are bound as they are. An entry in quotes, as in
    /// the list 'A1', 'O''B2', is bound as the code it quotes: A1 and O'B2.
    /// </summary>
    private static string BindFilterList(string tcFilter, string tcName, List<OracleParameter> toParameters)
    {
        // The caller passes only non-blank filters. A trailing comma still yields an empty last
        // entry, which gets its own parameter.
        string[] laValues = tcFilter.Split(',');
        string lcList = "";
        for (int lnIndex = 0; lnIndex < laValues.Length; lnIndex++)
        {
            // The index suffix gives names like firm0 and firm1, unique within one call. Callers
            // use a different prefix for each filter.
            string lcParamName = tcName + lnIndex;
            string lcValue = laValues[lnIndex].Trim();
            // Quote detection runs on the trimmed entry and needs at least two characters, so a
            // lone quote is bound as it stands. For example, " 'A1'" is bound as A1, while " A1"
            // keeps its leading space.
            toParameters.Add(new OracleParameter(lcParamName, lcValue.Length > 1 && lcValue.StartsWith("'") && lcValue.EndsWith("'") ? lcValue.Substring(1, lcValue.Length - 2).Replace("''", "'") : laValues[lnIndex]));
            // Placeholders are joined with commas and no spaces, with none before the first, to
            // fit inside an IN list.
            lcList = lcList + (lnIndex == 0 ? "" : ",") + ":" + lcParamName;
        }
        return lcList;
    }
}
