/*
 * Builds and runs one Oracle query that returns collateral rows for the firm in
 * loVelmera.gcFirmnumber, joined to the client, branch, region, zone and sales-hierarchy tables,
 * and returns the filled DataTable. The method first checks that the shared connection is open and
 * that the process bitness matches the operating system. It then builds a scope clause from the
 * branch id, the sub-branch arrays and the filter flags on loVelmera, and a date clause from the
 * status text. Finally it chooses one of two similar SELECT statements by tnAngleselection. Scope
 * values and the firm number are passed as named bind parameters, while dates and the financial
 * year are written into the SQL text. Each failure returns null with a message in
 * loVelmera.gcErrormessage; the bitness check and any exception also close the shared connection.
 */
using AldeRia;
using System;
using System.Data;
using System.Configuration;
using System.Reflection;
using System.Web;
using System.Runtime.Remoting;
using System.Linq;

using Velmera;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns the collateral rows for the current firm, limited to the caller's branch or
        /// hierarchy scope, or null on any failure with the reason left in
        /// loVelmera.gcErrormessage. tnAngleselection 1 lists cash-type instruments (nColtype 0),
        /// and any other value lists pledged securities (nColtype 1). The status text selects which
        /// date columns are filtered.
        /// </summary>
        public DataTable getCollateraldetails(int tnAngleselection, string tcMainstring, string tcSubstring, string tcCollateralstatus, int tnEntiredates, DateTime tdStartdate, DateTime tdEnddate, Velmera.ldclasslibrary loVelmera)
        {


            // Starts empty so the catch block can pass it to the error log even when the failure
            // happens before any SQL text is built.
            string cSql = string.Empty;


            // Holds the branch or hierarchy restriction appended to the WHERE clause. It stays
            // empty for callers whose branch id does not trigger scoping, so those callers see
            // every branch of the firm.
            string cSelfclause;

            int i;
            DataTable dtCollateral;
            // Date restriction chosen by the collateral status; it is appended after the scope
            // clause.
            string cDatequery;
            // Line number taken from the exception stack trace in the catch block; it stays 0 when
            // the trace has no line information.
            int X;
            // Collects every bind parameter while the clauses are built; they are attached to the
            // command only after the full SQL text exists.
            List<OracleParameter> loParameters;



            try
            {
                // The method never opens the connection itself, so the caller must open
                // loVelmera.gcConn first. This early return leaves the connection state unchanged,
                // unlike the later failure paths.
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }

                // A 32-bit process on a 64-bit operating system is refused before any query work.
                // The shared connection is also closed, so the caller has to reconnect after
                // running the correct build.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    { loVelmera.gcConn.Close(); }
                    return null;
                }

                // Reset on every call. With no scoping, the WHERE clause ends after the firm,
                // collateral type and date conditions.
                cSelfclause = string.Empty;
                loParameters = new List<OracleParameter>();

                // Only branch ids that begin with T, other than the exact value TCPIP, are scoped;
                // every other id, TCPIP included, gets no branch restriction. Substring(0, 1)
                // needs at least one character, so an empty branch id throws and the method
                // returns null through the catch path.
                if (loVelmera.gcBranchid.Substring(0, 1) == "T" && loVelmera.gcBranchid != "TCPIP")
                {
                    // With the sub-head-office setting on, the scope is the list of branch codes
                    // in gaSubbranchho, optionally narrowed further by a hierarchy filter;
                    // otherwise it is the single branch in gcBranchcode.
                    if (loVelmera.gnSubho == 1)
                    {
                        //                         : TIP : lcSubbranchho values should be in loVelmera.gaSubbranchho.
                        //Sub HO Setting should be enabled.
                        i = 0;

                        // The loop below ORs one Brcode test per entry and closes the parenthesis
                        // at the first blank entry or at the end of the array. Example: {"A", "B",
                        // ""} gives ' and ( Ldfibs.Brcode=:pSubbranchho0  or
                        // Ldfibs.Brcode=:pSubbranchho1 )' with two parameters; the blank third
                        // entry is never bound.
                        cSelfclause = " and (";

                        for (i = 0; i <= loVelmera.gaSubbranchho.Length - 1; i++)
                        {
                            // Each entry gets its own numbered placeholder, so the codes are bound
                            // as values rather than written into the SQL text.
                            cSelfclause = cSelfclause + " Ldfibs.Brcode=:pSubbranchho" + i + " ";
                            loParameters.Add(new OracleParameter("pSubbranchho" + i, loVelmera.gaSubbranchho[i] ?? string.Empty));
                            // Looks one entry ahead. A non-blank next entry adds OR; a blank one
                            // closes the group and stops the loop, so anything after the first
                            // blank entry is ignored.
                            if (i + 1 <= loVelmera.gaSubbranchho.Length - 1)
                            {
                                if (loVelmera.gaSubbranchho[i + 1].Trim() != string.Empty)
                                {
                                    cSelfclause = cSelfclause + " or ";
                                }
                                else
                                {
                                    cSelfclause = cSelfclause + ")";
                                    break;
                                }
                            }
                            else
                            {
                                // The last slot was reached without a blank entry, so the group is
                                // closed here and the loop ends on its own.
                                cSelfclause = cSelfclause + ")";
                            }
                        }
                        // An empty array never enters the loop, which would leave ' and ('
                        // unfinished. Appending '1=0)' completes it as a condition that matches no
                        // rows, so a sub-head-office user with no sub-branches gets an empty
                        // table.
                        if (loVelmera.gaSubbranchho.Length == 0)
                        {
                            cSelfclause = cSelfclause + " 1=0)";
                        }
                        // If any one of eight hierarchy flags is set, a second AND group is built
                        // over gaSubbranchcode. It narrows the sub-branch scope further by family,
                        // dealer, team leader, introducer or relationship code.
                        if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                        {
                            //                                : TIP : lcSubbranchcode values should be in loVelmera.gaSubbranchcode.
                            i = 0;
                            // Uses the same look-ahead pattern as the sub-branch loop: entries are
                            // ORed until a blank entry or the end of gaSubbranchcode.
                            cSelfclause = cSelfclause + " and (";
                            for (i = 0; i <= loVelmera.gaSubbranchcode.Length - 1; i++)
                            {
                                //---------------------------------------------------------------------------
                                // HO Person
                                //--------------------------------------------------------------------------- 
                                loParameters.Add(new OracleParameter("pSubbranchcode" + i, loVelmera.gaSubbranchcode[i] ?? string.Empty));
                                // The parameter for this entry is added before the column is
                                // chosen. Flags are tested in a fixed order, so when several are
                                // set only the first applies: family, sub-family, dealer, current
                                // dealer, cross dealer, team leader, introducer, and relationship
                                // last as the fallback. The cross-dealer case uses one placeholder
                                // twice, matching either the dealer column or the current-dealer
                                // column.
                                if (loVelmera.gnFamilyfilter == 1)
                                    cSelfclause = cSelfclause + " Ldfibs.Family=:pSubbranchcode" + i + " ";
                                else if (loVelmera.gnSubFamilyfilter == 1)
                                    cSelfclause = cSelfclause + " Ldfibs.Subfamily=:pSubbranchcode" + i + " ";
                                else if (loVelmera.gnDealerfilter == 1)
                                    cSelfclause = cSelfclause + " Ldfibs.Dealercode=:pSubbranchcode" + i + " ";
                                else if (loVelmera.gnCurDealerfilter == 1)
                                    cSelfclause = cSelfclause + " Ldfibs.cCurDealercode=:pSubbranchcode" + i + " ";
                                else if (loVelmera.gnCrossdealerfilter == 1)
                                    cSelfclause = cSelfclause + " Ldfibs.Dealercode=:pSubbranchcode" + i + " or Ldfibs.cCurDealercode=:pSubbranchcode" + i + " ";
                                else if (loVelmera.gnTeamleaderfilter == 1)
                                    cSelfclause = cSelfclause + " Ldfibs.cTeamleader=:pSubbranchcode" + i + " ";
                                else if (loVelmera.gnIntroducerfilter == 1)
                                    cSelfclause = cSelfclause + " Ldfibs.cIntroducercode=:pSubbranchcode" + i + " ";
                                else
                                    cSelfclause = cSelfclause + " Ldfibs.cRelationshipcode=:pSubbranchcode" + i + " ";

                                // Example: with gnDealerfilter set and {"D1", "D2"}, the group
                                // becomes ' and ( Ldfibs.Dealercode=:pSubbranchcode0  or
                                // Ldfibs.Dealercode=:pSubbranchcode1 )'.
                                if (i + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchcode[i + 1].Trim() != string.Empty)
                                    {
                                        cSelfclause = cSelfclause + " or ";
                                    }
                                    else
                                    {
                                        cSelfclause = cSelfclause + ")";
                                        break;
                                    }
                                }
                                else
                                {
                                    cSelfclause = cSelfclause + ")";
                                }
                            }
                        }
                        //End of  if Nvl(loVelmera.gnFamilyfilter,0)=1 ...
                    }
                    else
                    {
                        // Outside sub-head-office mode the scope is exactly one branch, bound by
                        // name from gcBranchcode; a null code is bound as an empty string.
                        cSelfclause = " and Ldfibs.Brcode=:pBranchcode ";
                        loParameters.Add(new OracleParameter("pBranchcode", loVelmera.gcBranchcode ?? string.Empty));
                        //---------------------------------------------------
                    }
                    //End of  if loVelmera.gnSubho=1 ...
                }
                //End of  If Left(loVelmera.gcBranchid,1)='T'...
                dtCollateral = new DataTable();

                //--------------------------------
                //Setting dates
                //--------------------------------
                cDatequery = string.Empty;
                // After trimming, the status must match one of the two literals exactly; any other
                // text goes to the default case. A null status throws here and ends in the catch
                // path. Dates are written as dd/MM/yyyy text and read back by to_date with the
                // matching mask, so any time of day on the DateTime arguments is dropped.
                switch (tcCollateralstatus.Trim())
                {
                    // Non-expired means either no expiry date or an expiry after the end date,
                    // together with a receipt date between the start and end dates inclusive.
                    case "Non-Expired Collateral":
                        cDatequery = " and (Collateral.Expirydate is null or Collateral.Expirydate>to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')) ";
                        cDatequery = cDatequery + " and Collateral.Colrecdate>=to_date('" + tdStartdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        cDatequery = cDatequery + " and Collateral.Colrecdate<=to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        break;
                    // Expired collateral is chosen only by an expiry date inside the range,
                    // whatever its receipt date.
                    case "Expired Collateral":
                        cDatequery = cDatequery + "and Collateral.Expirydate>=to_date('" + tdStartdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        cDatequery = cDatequery + " and Collateral.Expirydate<=to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        break;
                    // For any other status, a tnEntiredates of 0 limits rows by receipt date. Any
                    // non-zero value adds no date condition, so collateral from every date is
                    // returned.
                    default:
                        if (tnEntiredates == 0)
                        {
                            cDatequery = cDatequery + " and Collateral.Colrecdate>=to_date('" + tdStartdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                            cDatequery = cDatequery + " and Collateral.Colrecdate<=to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        }
                        break;
                }
                //End of switch 
                //--------------------------------
                //Setting angle selection
                //--------------------------------
                if (tnAngleselection == 1)
                {
                    cSql = "Select Collateral.Oowncode as cClientcode, ";
                    cSql = cSql + "      trim(Ldfibs.Fibsacct) as cClientname, ";
                    // nvl with a single space keeps these code columns non-null in the result, so
                    // callers can read them as strings without null checks.
                    cSql = cSql + "      nvl(trim(Ldfibs.Family),' ') as cFamilycode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.Brcode),' ') as cBranchcode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.cTermcode),' ') as cTermcode, ";


                    cSql = cSql + "      nvl(trim(Ldfibs.Dealercode),' ') as cDealercode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.cTeamleader),' ') as cTeamleader,";
                    cSql = cSql + "      nvl(trim(Ldfibs.cIntroducercode),' ') as cIntroducercode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.cRelationshipcode),' ') as cRelationshipcode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.Subfamily),' ') as cSubfamily, ";

                    // Region and zone come from inner joins below, so a client whose branch has no
                    // matching region or zone row is dropped from the result entirely.
                    cSql = cSql + "      Trim(tblRegionmaster.cRocode) as cRegioncode, ";
                    cSql = cSql + "      Trim(tblRegionmaster.cRoname) as cRegionname, ";
                    cSql = cSql + "      Trim(tblZonalmaster.cZocode) as cZonalcode, ";
                    cSql = cSql + "      Trim(tblZonalmaster.cZoname) as cZonalname, ";


                    cSql = cSql + "      Trim(Branch.Branchname) as cBranchname, ";
                    cSql = cSql + "      Trim(Family.Fibsacct) as cFamilyname, ";
                    cSql = cSql + "      Trim(SubFamily.Fibsacct) as cSubFamilyname, ";
                    cSql = cSql + "      Trim(Dealer.Fibsacct) as cDealername, ";
                    cSql = cSql + "      Trim(tblTeamLeader.cTeamleadername) as cTeamleadername, ";
                    cSql = cSql + "      Trim(tblIntroducer.cIntroducername) as cIntroducername, ";
                    cSql = cSql + "      Trim(tblRelationship.cRelationshipname) as cRelationshipname, ";
                    cSql = cSql + "      Trim(tblNationalhead.cNationalheadcode) as cNationalheadcode, ";
                    cSql = cSql + "      Trim(tblNationalhead.cNationalheadname) as cNationalheadname, ";
                    cSql = cSql + "      Trim(tblRegionalhead.cRegionalheadcode) as cRegionalheadcode, ";
                    cSql = cSql + "      Trim(tblRegionalhead.cRegionalheadname) as cRegionalheadname, ";
                    cSql = cSql + "      Trim(tblRegionalmanager.cRegionalmanagercode) as cRegionalmanagercode, ";
                    cSql = cSql + "      Trim(tblRegionalmanager.cRegionalmanagername) as cRegionalmanagername, ";
                    cSql = cSql + "      Trim(tblAreamanager.cAreamanagercode) as cAreamanagercode, ";
                    cSql = cSql + "      Trim(tblAreamanager.cAreamanagername) as cAreamanagername, ";
                    cSql = cSql + "      Trim(tblBranchmanager.cBranchmanagercode) as cBranchmanagercode, ";
                    cSql = cSql + "      Trim(tblBranchmanager.cBranchmanagername) as cBranchmanagername, ";
                    cSql = cSql + "      Trim(tblClusterhead.cClusterheadcode) as cClusterheadcode, ";
                    cSql = cSql + "      Trim(tblClusterhead.cClusterheadname) as cClusterheadname, ";
                    cSql = cSql + "      Trim(tblTeammanager.cTeammanagercode) as cTeammanagercode, ";
                    cSql = cSql + "      Trim(tblTeammanager.cTeammanagername) as cTeammanagername, ";
                    // Date and amount columns are not wrapped in nvl, so they can be DBNull in the
                    // DataTable.
                    cSql = cSql + "      Collateral.Colrecdate as dColrecdate, ";
                    cSql = cSql + "      Collateral.Exchcode as cExchcode, ";
                    cSql = cSql + "      nvl(trim(Exgroup.Booktype),' ') as cBooktype, ";
                    cSql = cSql + "      nvl(trim(Collateral.Instrumenttype),' ') as cInstrumenttype, ";
                    cSql = cSql + "      nvl(trim(Collateral.Instnumber),' ') as cInstnumber, ";
                    cSql = cSql + "      Collateral.Instdate as dInstdate, ";
                    cSql = cSql + "      Collateral.Collvalue as nCollvalue, ";
                    cSql = cSql + "      Collateral.Expirydate as dExpirydate, ";
                    cSql = cSql + "      nvl(trim(Collateral.Issuebank),' ') as cIssuebank, ";
                    cSql = cSql + "      Collateral.Estvalue as nEstvalue, ";
                    cSql = cSql + "      nvl(trim(Collateral.Collateralremarks),' ') as cCollateralremarks ";
                    cSql = cSql + "From Collateral Collateral ";
                    cSql = cSql + "     Inner Join Ldfibs Ldfibs ";
                    cSql = cSql + "        On Collateral.Firmnumber=Ldfibs.Firmnumber ";
                    cSql = cSql + "       and Collateral.Oowncode=Ldfibs.Oowncode ";
                    // Collateral must match an exchange group on both exchange code and group
                    // code; a row whose pair has no Exgroup entry is not returned.
                    cSql = cSql + "     Inner Join Exgroup Exgroup ";
                    cSql = cSql + "        On Collateral.Firmnumber=Exgroup.Firmnumber ";
                    cSql = cSql + "       and Collateral.Exchcode=Exgroup.Code ";
                    cSql = cSql + "       and Collateral.Egroup=Exgroup.Groupcode ";
                    cSql = cSql + "     Inner Join Branch Branch ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=Branch.Firmnumber ";
                    cSql = cSql + "       and Ldfibs.Brcode=Branch.Branchcode ";
                    cSql = cSql + "     Inner Join tblRegionmaster tblRegionmaster ";
                    cSql = cSql + "        On Branch.Firmnumber=tblRegionmaster.cFirmnumber ";
                    cSql = cSql + "       and Branch.cRocode=tblRegionmaster.cRocode ";

                    cSql = cSql + "     Inner Join tblZonalmaster tblZonalmaster ";
                    cSql = cSql + "        On tblRegionmaster.cFirmnumber=tblZonalmaster.cFirmnumber ";
                    cSql = cSql + "       and tblRegionmaster.cZocode=tblZonalmaster.cZocode ";

                    // Family and every join after it are left outer joins. A missing master row
                    // only leaves its name columns null and does not remove the collateral row.
                    cSql = cSql + "     Left Outer Join Family Family ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=Family.Firmnumber ";
                    cSql = cSql + "       and Ldfibs.Family=Family.Oowncode ";

                    cSql = cSql + "     Left Outer Join SubFamily SubFamily ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=SubFamily.Firmnumber ";
                    cSql = cSql + "       and Ldfibs.SubFamily=SubFamily.Oowncode ";
                    // The financial year is written into the SQL as a literal rather than bound.
                    // It limits each year-based master table to the session's year.
                    cSql = cSql + "       and SubFamily.nFinancialyear=" + loVelmera.gnFinancialyear + " ";

                    cSql = cSql + "     Left Outer Join Dealer Dealer ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=Dealer.Firmnumber ";
                    cSql = cSql + "       and Ldfibs.Dealercode=Dealer.Oowncode ";
                    cSql = cSql + "       and Dealer.nFinancialyear=" + loVelmera.gnFinancialyear + " ";

                    cSql = cSql + "     Left Outer Join tblTeamleader tblTeamleader ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=tblTeamleader.cFirmnumber ";
                    cSql = cSql + "       and Ldfibs.cTeamleader=tblTeamleader.cTeamleadercode ";
                    cSql = cSql + "       and tblTeamLeader.nFinancialyear=" + loVelmera.gnFinancialyear + " ";

                    cSql = cSql + "     Left Outer Join tblIntroducer tblIntroducer ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=tblIntroducer.cFirmnumber ";
                    cSql = cSql + "       and Ldfibs.cIntroducercode=tblIntroducer.cIntroducercode ";
                    cSql = cSql + "       and tblIntroducer.nFinancialyear=" + loVelmera.gnFinancialyear + " ";

                    cSql = cSql + "     Left Outer Join tblRelationship tblRelationship ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=tblRelationship.cFirmnumber ";
                    cSql = cSql + "       and Ldfibs.cRelationshipcode=tblRelationship.cRelationshipcode ";
                    cSql = cSql + "       and tblRelationship.nFinancialyear=" + loVelmera.gnFinancialyear + " ";

                    // From here the joins form a chain: relationship to team manager, then cluster
                    // head, branch manager, area manager, regional manager, regional head and
                    // national head. Each join keys on the table before it, so a gap at any link
                    // leaves that level and every level above it null.
                    cSql = cSql + "     Left Outer Join tblTeamManager tblTeammanager ";
                    cSql = cSql + "        On tblRelationship.cFirmnumber=tblTeammanager.cFirmnumber ";
                    cSql = cSql + "       and tblTeammanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblRelationship.cTeammanagercode=tblTeammanager.cTeammanagercode ";

                    cSql = cSql + "     Left Outer Join tblClusterhead tblClusterhead ";
                    cSql = cSql + "        On tblClusterhead.cFirmnumber=tblTeammanager.cFirmnumber ";
                    cSql = cSql + "       and tblClusterhead.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblClusterhead.cClusterheadcode=tblTeammanager.cClusterheadcode ";

                    cSql = cSql + "     Left Outer Join tblBranchmanager tblBranchmanager ";
                    cSql = cSql + "        On tblClusterhead.cFirmnumber=tblBranchmanager.cFirmnumber ";
                    cSql = cSql + "       and tblBranchmanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblClusterhead.cBranchmanagercode=tblBranchmanager.cBranchmanagercode ";

                    cSql = cSql + "     Left Outer Join tblAreamanager tblAreamanager ";
                    cSql = cSql + "        On tblAreamanager.cFirmnumber=tblBranchmanager.cFirmnumber ";
                    cSql = cSql + "       and tblAreamanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblAreamanager.cAreamanagercode=tblBranchmanager.cAreamanagercode ";

                    cSql = cSql + "     Left Outer Join tblRegionalmanager tblRegionalmanager ";
                    cSql = cSql + "        On tblRegionalmanager.cFirmnumber=tblAreamanager.cFirmnumber ";
                    cSql = cSql + "       and tblRegionalmanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblRegionalmanager.cRegionalmanagercode=tblAreamanager.cRegionalmanagercode ";

                    cSql = cSql + "     Left Outer Join tblRegionalhead tblRegionalhead ";
                    cSql = cSql + "        On tblRegionalmanager.cFirmnumber=tblRegionalhead.cFirmnumber ";
                    cSql = cSql + "       and tblRegionalhead.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblRegionalmanager.cRegionalhead=tblRegionalhead.cRegionalheadcode ";

                    cSql = cSql + "     Left Outer Join tblNationalhead tblNationalhead ";
                    cSql = cSql + "        On tblNationalhead.cFirmnumber=tblRegionalhead.cFirmnumber ";
                    cSql = cSql + "       and tblNationalhead.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblNationalhead.cNationalheadcode=tblRegionalhead.cNationalhead ";

                    // :pFirmnumber is bound later, after the scope parameters; because parameters
                    // are bound by name, that order does not matter.
                    cSql = cSql + "     Where Collateral.Firmnumber=:pFirmnumber ";
                    cSql = cSql + "       and Collateral.nColtype=0 ";


                    // The scope clause comes first and the date clause second. Each one is either
                    // empty or begins with an AND condition, so either can be missing without
                    // breaking the statement.
                    cSql = cSql + " " + cSelfclause + cDatequery;


                }
                else
                {
                    // Mirrors the first query's client and hierarchy columns, then replaces the
                    // instrument columns with scrip code and name, quantity, haircut and a
                    // market-based value.
                    cSql = "Select Collateral.Oowncode as cClientcode, ";
                    cSql = cSql + "      trim(Ldfibs.Fibsacct) as cClientname, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.Family),' ') as cFamilycode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.Brcode),' ') as cBranchcode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.cTermcode),' ') as cTermcode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.Dealercode),' ') as cDealercode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.cTeamleader),' ') as cTeamleader,";
                    cSql = cSql + "      nvl(trim(Ldfibs.cIntroducercode),' ') as cIntroducercode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.cRelationshipcode),' ') as cRelationshipcode, ";
                    cSql = cSql + "      nvl(trim(Ldfibs.Subfamily),' ') as cSubfamily, ";
                    cSql = cSql + "      Trim(tblRegionmaster.cRocode) as cRegioncode, ";
                    cSql = cSql + "      Trim(tblRegionmaster.cRoname) as cRegionname, ";
                    cSql = cSql + "      Trim(tblZonalmaster.cZocode) as cZonalcode, ";
                    cSql = cSql + "      Trim(tblZonalmaster.cZoname) as cZonalname, ";
                    cSql = cSql + "      Trim(Branch.Branchname) as cBranchname, ";
                    cSql = cSql + "      Trim(Family.Fibsacct) as cFamilyname, ";
                    cSql = cSql + "      Trim(SubFamily.Fibsacct) as cSubFamilyname, ";
                    cSql = cSql + "      Trim(Dealer.Fibsacct) as cDealername, ";
                    cSql = cSql + "      Trim(tblTeamLeader.cTeamleadername) as cTeamleadername, ";
                    cSql = cSql + "      Trim(tblIntroducer.cIntroducername) as cIntroducername, ";
                    cSql = cSql + "      Trim(tblRelationship.cRelationshipname) as cRelationshipname, ";
                    cSql = cSql + "      Trim(tblNationalhead.cNationalheadcode) as cNationalheadcode, ";
                    cSql = cSql + "      Trim(tblNationalhead.cNationalheadname) as cNationalheadname, ";
                    cSql = cSql + "      Trim(tblRegionalhead.cRegionalheadcode) as cRegionalheadcode, ";
                    cSql = cSql + "      Trim(tblRegionalhead.cRegionalheadname) as cRegionalheadname, ";
                    cSql = cSql + "      Trim(tblRegionalmanager.cRegionalmanagercode) as cRegionalmanagercode, ";
                    cSql = cSql + "      Trim(tblRegionalmanager.cRegionalmanagername) as cRegionalmanagername, ";
                    cSql = cSql + "      Trim(tblAreamanager.cAreamanagercode) as cAreamanagercode, ";
                    cSql = cSql + "      Trim(tblAreamanager.cAreamanagername) as cAreamanagername, ";
                    cSql = cSql + "      Trim(tblBranchmanager.cBranchmanagercode) as cBranchmanagercode, ";
                    cSql = cSql + "      Trim(tblBranchmanager.cBranchmanagername) as cBranchmanagername, ";
                    cSql = cSql + "      Trim(tblClusterhead.cClusterheadcode) as cClusterheadcode, ";
                    cSql = cSql + "      Trim(tblClusterhead.cClusterheadname) as cClusterheadname, ";
                    cSql = cSql + "      Trim(tblTeammanager.cTeammanagercode) as cTeammanagercode, ";
                    cSql = cSql + "      Trim(tblTeammanager.cTeammanagername) as cTeammanagername, ";
                    cSql = cSql + "      Collateral.Colrecdate as dColrecdate, ";
                    cSql = cSql + "      Collateral.Exchcode as cExchcode, ";
                    // Booktype and the remarks are not wrapped in nvl in this query, unlike the
                    // first one, so they can come back null.
                    cSql = cSql + "      Exgroup.Booktype as cBooktype, ";
                    cSql = cSql + "      Collateral.cScripcode as cScripcode, ";
                    cSql = cSql + "      Company.Fibsacct as cScripname, ";
                    cSql = cSql + "      Collateral.nQuantity as nQuantity, ";
                    cSql = cSql + "      Collateral.nHaircut as nHaircut, ";
                    cSql = cSql + "      Collateral.Expirydate as dExpirydate, ";
                    cSql = cSql + "      Collateral.Collateralremarks as cCollateralremarks, ";
                    // A scrip with no Market row gets a rate of 0.
                    cSql = cSql + "      Nvl(Market.Market,0) as nMktRate, ";
                    // Total value is quantity times market rate, reduced by the haircut
                    // percentage. For example, 200 units at 50 with a 10 percent haircut gives 200
                    // × 50 × 90 / 100 = 9000. A missing rate makes the product null, and nvl turns
                    // that into 0.
                    cSql = cSql + "      Nvl(Collateral.nQuantity*Market.Market*(100-Collateral.nHaircut)/100,0) as nTotcollval ";
                    cSql = cSql + "From Collateral Collateral ";
                    cSql = cSql + "     Inner Join Ldfibs Ldfibs ";
                    cSql = cSql + "        On Collateral.Firmnumber=Ldfibs.Firmnumber ";
                    cSql = cSql + "       and Collateral.Oowncode=Ldfibs.Oowncode ";
                    // Company is an inner join, so a scrip code with no Company row removes the
                    // collateral line.
                    cSql = cSql + "     Inner Join Company Company ";
                    cSql = cSql + "        On Collateral.Firmnumber=Company.Firmnumber ";
                    cSql = cSql + "       and Collateral.cScripcode=Company.Oowncode ";
                    // Market is a left outer join, so scrips without a price are still listed.
                    cSql = cSql + "     Left Outer Join Market Market ";
                    cSql = cSql + "        On Collateral.Firmnumber=Market.Firmnumber ";
                    cSql = cSql + "       and Collateral.cScripcode=Market.Code ";
                    cSql = cSql + "     Inner Join Exgroup Exgroup ";
                    cSql = cSql + "        On Collateral.Firmnumber=Exgroup.Firmnumber ";
                    cSql = cSql + "       and Collateral.Exchcode=Exgroup.Code ";
                    cSql = cSql + "       and Collateral.Egroup=Exgroup.Groupcode ";
                    cSql = cSql + "     Inner Join Branch Branch ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=Branch.Firmnumber ";
                    cSql = cSql + "       and Ldfibs.Brcode=Branch.Branchcode ";
                    cSql = cSql + "     Inner Join tblRegionmaster tblRegionmaster ";
                    cSql = cSql + "        On Branch.Firmnumber=tblRegionmaster.cFirmnumber ";
                    cSql = cSql + "       and Branch.cRocode=tblRegionmaster.cRocode ";

                    cSql = cSql + "     Inner Join tblZonalmaster tblZonalmaster ";
                    cSql = cSql + "        On tblRegionmaster.cFirmnumber=tblZonalmaster.cFirmnumber ";
                    cSql = cSql + "       and tblRegionmaster.cZocode=tblZonalmaster.cZocode ";

                    cSql = cSql + "     Left Outer Join Family Family ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=Family.Firmnumber ";
                    cSql = cSql + "       and Ldfibs.Family=Family.Oowncode ";

                    cSql = cSql + "     Left Outer Join SubFamily SubFamily ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=SubFamily.Firmnumber ";
                    cSql = cSql + "       and Ldfibs.SubFamily=SubFamily.Oowncode ";
                    cSql = cSql + "       and SubFamily.nFinancialyear=" + loVelmera.gnFinancialyear + " ";

                    cSql = cSql + "     Left Outer Join Dealer Dealer ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=Dealer.Firmnumber ";
                    cSql = cSql + "       and Ldfibs.Dealercode=Dealer.Oowncode ";
                    cSql = cSql + "       and Dealer.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "     Left Outer Join tblTeamleader tblTeamleader ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=tblTeamleader.cFirmnumber ";
                    cSql = cSql + "       and Ldfibs.cTeamleader=tblTeamleader.cTeamleadercode ";
                    cSql = cSql + "       and tblTeamLeader.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "     Left Outer Join tblIntroducer tblIntroducer ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=tblIntroducer.cFirmnumber ";
                    cSql = cSql + "       and Ldfibs.cIntroducercode=tblIntroducer.cIntroducercode ";
                    cSql = cSql + "       and tblIntroducer.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "     Left Outer Join tblRelationship tblRelationship ";
                    cSql = cSql + "        On Ldfibs.Firmnumber=tblRelationship.cFirmnumber ";
                    cSql = cSql + "       and Ldfibs.cRelationshipcode=tblRelationship.cRelationshipcode ";
                    cSql = cSql + "       and tblRelationship.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "     Left Outer Join tblTeamManager tblTeammanager ";
                    cSql = cSql + "        On tblRelationship.cFirmnumber=tblTeammanager.cFirmnumber ";
                    cSql = cSql + "       and tblTeammanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblRelationship.cTeammanagercode=tblTeammanager.cTeammanagercode ";
                    cSql = cSql + "     Left Outer Join tblClusterhead tblClusterhead ";
                    cSql = cSql + "        On tblClusterhead.cFirmnumber=tblTeammanager.cFirmnumber ";
                    cSql = cSql + "       and tblClusterhead.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblClusterhead.cClusterheadcode=tblTeammanager.cClusterheadcode ";
                    cSql = cSql + "     Left Outer Join tblBranchmanager tblBranchmanager ";
                    cSql = cSql + "        On tblClusterhead.cFirmnumber=tblBranchmanager.cFirmnumber ";
                    cSql = cSql + "       and tblBranchmanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblClusterhead.cBranchmanagercode=tblBranchmanager.cBranchmanagercode ";
                    cSql = cSql + "     Left Outer Join tblAreamanager tblAreamanager ";
                    cSql = cSql + "        On tblAreamanager.cFirmnumber=tblBranchmanager.cFirmnumber ";
                    cSql = cSql + "       and tblAreamanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblAreamanager.cAreamanagercode=tblBranchmanager.cAreamanagercode ";
                    cSql = cSql + "     Left Outer Join tblRegionalmanager tblRegionalmanager ";
                    cSql = cSql + "        On tblRegionalmanager.cFirmnumber=tblAreamanager.cFirmnumber ";
                    cSql = cSql + "       and tblRegionalmanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblRegionalmanager.cRegionalmanagercode=tblAreamanager.cRegionalmanagercode ";
                    cSql = cSql + "     Left Outer Join tblRegionalhead tblRegionalhead ";
                    cSql = cSql + "        On tblRegionalmanager.cFirmnumber=tblRegionalhead.cFirmnumber ";
                    cSql = cSql + "       and tblRegionalhead.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblRegionalmanager.cRegionalhead=tblRegionalhead.cRegionalheadcode ";
                    cSql = cSql + "     Left Outer Join tblNationalhead tblNationalhead ";
                    cSql = cSql + "        On tblNationalhead.cFirmnumber=tblRegionalhead.cFirmnumber ";
                    cSql = cSql + "       and tblNationalhead.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                    cSql = cSql + "       and tblNationalhead.cNationalheadcode=tblRegionalhead.cNationalhead ";
                    cSql = cSql + "     Where Collateral.Firmnumber=:pFirmnumber ";
                    cSql = cSql + "       and Collateral.nColtype=1 ";
                    cSql = cSql + " " + cSelfclause + cDatequery;
                }

                // Added last. A null firm number is bound as an empty string, so the parameter
                // always has a value.
                loParameters.Add(new OracleParameter("pFirmnumber", loVelmera.gcFirmnumber ?? string.Empty));

                // The adapter is stored on the shared loVelmera object, so a later call replaces
                // it.
                loVelmera.moDataadapter = new OracleDataAdapter(cSql, loVelmera.gcConn);
                // Named binding matches each placeholder to its parameter by name. This list needs
                // it because the firm placeholder comes first in the SQL but is added last, and
                // the cross-dealer clause uses one placeholder name twice.
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                loVelmera.moDataadapter.SelectCommand.Parameters.AddRange(loParameters.ToArray());
                // Fill runs on the connection that is already open and leaves it open. When
                // nothing matches, it returns an empty table rather than null.
                loVelmera.moDataadapter.Fill(dtCollateral);


                return dtCollateral;
            }
            catch (Exception loEx)
            {
                // X starts at 0 so the message still has a line value when the stack trace has no
                // ':line' marker.
                X = 0;
                if (Regex.IsMatch(loEx.StackTrace, ":line"))
                {
                    // Index is the position of the marker, so this only checks that the marker is
                    // not at the very start of the trace before parsing.
                    if ((Microsoft.VisualBasic.Conversion.Val(Regex.Match(loEx.StackTrace, ":line").Index) - 0) > 0)
                    {
                        int.TryParse(Regex.Match(loEx.StackTrace.Substring(loEx.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out X);
                    }
                }

                // The message keeps the same '01~' prefix as the early-return messages, followed
                // by the exception text, this method's name and the extracted line.
                loVelmera.gcErrormessage = "01~Error Description : " + loEx.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + X;

                // Any exception closes the shared connection, so a caller that retries must reopen
                // it first.
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Logs the stack trace, the message, the firm, the user id joined to the login IP
                // address, and the SQL text as far as it was built. cSql is empty if the failure
                // came before the query was assembled.
                loVelmera.WriteToErrorLog("getCollateraldetails", loEx.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, cSql);
                // Callers detect failure by the null return and read the reason from
                // gcErrormessage.
                return null;
            }
        }
    }
}
