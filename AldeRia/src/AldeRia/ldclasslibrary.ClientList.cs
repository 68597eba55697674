/*
 * Builds one SQL SELECT over the Ldfibs table, usually joined with or filtered against another
 * table, and returns its rows in a new DataTable. The absolute value of tnAngleselection picks the
 * query shape. Control runs through two guards on the shared loVelmera object, then a login-scope
 * filter built from loVelmera's branch and client settings, then a large switch that joins the SQL
 * text to the caller's raw fragments, then an optional positional ORDER BY, and finally an Oracle
 * data adapter fill on loVelmera.gcConn. The connection must already be open, because the method
 * never opens it. The outcome is reported in loVelmera.gcErrormessage as "99~rowcount" on success
 * or "01~text" with a null return on failure, and several failure paths close the shared
 * connection.
 */
using System;
using Velmera;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
namespace AldeRia
{
    public partial class  ldclasslibrary
    {
        /// <summary>
        /// Returns the filled table, or null when a guard fails or any exception is caught.
        /// Math.Abs removes the sign of tnAngleselection, so -26 and 26 build the same query.
        /// tcMainstring and tcSubstring are spliced into the SQL exactly as given, with no quoting.
        /// Where a case appends them after a complete condition, they must start with a connective
        /// such as " and ". Where a case places them inside a subquery, they may refer to that
        /// subquery's tables. loVelmera supplies the connection, firm number, financial year and
        /// login scope, and it receives the adapter and the status text.
        /// </summary>
        public  DataTable getClientlisttable(int tnAngleselection, int tnDatasessionid,
                                                    string tcDbfalias,string tcOrdercriteria,
                                                    string tcMainstring, string tcSubstring,
                                                    string tcBackend, Velmera.ldclasslibrary loVelmera)
        {
        
            // Starts empty because many cases build the query by appending to this variable rather
            // than assigning it. The catch block also logs this variable, so the log shows however
            // much SQL was built before the failure, or nothing if the failure came first.
            string lcCmdstring = string.Empty;
            // Created only after both guards pass, so the early-return paths hand back null rather
            // than an empty table.
            DataTable lotable;
            // Receives the hierarchy filter (family, dealer, team leader and similar). It is
            // filled only when the sub-branch option is on and any hierarchy flag is 1. Only cases
            // 18 and 23 append it to their query.
            string lcBranchfilter;
            // Receives the login-scope restriction: a branch list or a single branch, plus an
            // optional client list. It always starts with " and " when non-empty so it can be
            // appended directly after an existing condition. Many cases append it, some inside a
            // subquery.
            string lcLoginbranchfilter;
            // Set to 1 only by case 68, which writes it into the SQL as the required
            // nInternetsoftware value.
            int lnOpencursor;
            // Stays empty. Case 69 appends it between the firm condition and tcMainstring, so it
            // adds nothing to the query.
            string lcNotin;
            string lcJoin;
            int lnReturnvalue;
            // Holds an extra SQL condition for cases 49 and 50, is empty for 51, 52, 55, 58, 59,
            // 61 and 75, and holds the literal firm value that case 69 excludes.
            string lcCode;
            // Case 0 uses this as the fixed firm number. Case 53 uses it together with lcSyscode1
            // to lcSyscode8 as the list of Oowncode values to match.
            string lcSyscode;
            string lcSyscode1;
            string lcSyscode2;
            string lcSyscode3;
            string lcSyscode4;
            string lcSyscode5;
            string lcSyscode6;
            string lcSyscode7;
            string lcSyscode8;
            string lcSyscode9;
            // Line number taken from the exception stack trace and placed in the error message; it
            // stays 0 when no line number can be parsed.
            int lnResult;

            // Everything, the guards included, runs inside this try. Any exception therefore ends
            // in the catch block, which logs it, closes the connection and returns null instead of
            // passing the exception to the caller.
            try
            {
                // Precondition: the caller must have opened loVelmera.gcConn beforehand. This
                // guard only reports the problem and returns null. It leaves the connection as it
                // is and does not touch the table.
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    // Status strings follow the pattern code~text. "01" marks failure here and in
                    // the catch block, and "99" marks success, followed by the row count.
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                // Rejects a 32-bit process on a 64-bit operating system. With
                // Is64BitOperatingSystem true and Is64BitProcess false the call fails. A 32-bit
                // OS, or a 64-bit process on a 64-bit OS, passes.
                if (System.Environment.Is64BitOperatingSystem == true && System.Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    // Unlike the connection guard above, this path closes the shared connection.
                    // The caller has to reopen it before calling this or any other method that
                    // checks gcConn.State.
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                lotable = new DataTable();

                // Every filter and helper string starts empty, so a login with no branch
                // restriction adds nothing to any WHERE clause. Each case then sets only the
                // values it needs.
                lcLoginbranchfilter = "";
                lcBranchfilter = "";
                lnOpencursor = 0;
                lcNotin = "";
                lcJoin = "";
                lnReturnvalue = 0;
                lcCode = "";
                lcSyscode = "";
                lcSyscode1 = "";
                lcSyscode2 = "";
                lcSyscode3 = "";
                lcSyscode4 = "";
                lcSyscode5 = "";
                lcSyscode6 = "";
                lcSyscode7 = "";
                lcSyscode8 = "";
                lcSyscode9 = "";

                lcLoginbranchfilter = "";
                // The login restriction applies only when gcBranchid starts with "T" and is not
                // exactly "TCPIP". Substring(0, 1) throws on an empty gcBranchid, and a null one
                // throws too. Either exception ends in the catch block, and the method returns
                // null.
                if ((loVelmera.gcBranchid.Substring(0, 1) == "T") && loVelmera.gcBranchid != "TCPIP")
                {
                    // With gnSubho equal to 1, the scope comes from the gaSubbranchho,
                    // gaSubbranchcode and gaSubbranchclient arrays as OR-lists. Otherwise it is a
                    // single equality on gcBranchcode.
                    if (loVelmera.gnSubho == 1)
                    {
                        ///Sub branch filter
                        lcLoginbranchfilter = " and (";
                        // Builds " and (" then col='v1'  or  col='v2' ... ")". The table and
                        // column come from the selection code, because the filter has to name a
                        // table that is in scope where the case appends it. The first element is
                        // written even when it is blank, because the blank check only looks ahead
                        // at the next element. The array needs at least one element for the
                        // closing parenthesis to be written.
                        for (int i = 0; i <= loVelmera.gaSubbranchho.Length - 1; i++)
                        {
                            // Cases 26 and 27 put the filter inside a Sauda or Fosauda subquery,
                            // so they name those tables. Cases 8 and 18 to 21 join tblfintable, so
                            // they use its cBranchcode column. Every other code uses
                            // Ldfibs.Brcode.
                            switch (Math.Abs(tnAngleselection))
                            {
                                case 26:
                                    lcLoginbranchfilter = lcLoginbranchfilter + " Sauda.Brcode='" + loVelmera.gaSubbranchho[i] + "' ";
                                    break;
                                case 27:
                                    lcLoginbranchfilter = lcLoginbranchfilter + " Fosauda.Brcode='" + loVelmera.gaSubbranchho[i] + "' ";
                                    break;
                                case 8:
                                case 18:
                                case 19:
                                case 20:
                                case 21:
                                    lcLoginbranchfilter = lcLoginbranchfilter +  " tblfintable.cBranchcode='" + loVelmera.gaSubbranchho[i] + "' ";
                                    break;

                                default:
                                     lcLoginbranchfilter = lcLoginbranchfilter +  " Ldfibs.Brcode='" + loVelmera.gaSubbranchho[i] + "' ";
                                    break;
                            }
                            // Ends the list at the first blank entry. Example: {"B1","B2","",""}
                            // gives " and ( Ldfibs.Brcode='B1'  or  Ldfibs.Brcode='B2' )". At i=1
                            // the next entry is blank, so ")" is written and the loop breaks.
                            // Entries after a blank are ignored. When the last element is reached
                            // with no blank before it, the else branch closes the parenthesis.
                            if ((i + 1) <= (loVelmera.gaSubbranchho.Length - 1))
                            {
                                if (loVelmera.gaSubbranchho[i + 1].Trim() != string.Empty)
                                {
                                    lcLoginbranchfilter += " or ";
                                }
                                else
                                {
                                    lcLoginbranchfilter += ")";
                                    break;
                                }
                            }
                            else
                            {
                                lcLoginbranchfilter += ")";
                            }
                        }
                        // The outer test checks eight flags, but inside the loop the if/else chain
                        // picks the column by its own order: Family, SubFamily, Dealer, CurDealer,
                        // Crossdealer, Teamleader, Introducer, and otherwise Relationship. With
                        // both gnDealerfilter and gnFamilyfilter set to 1, the Family column wins.
                        // Because the guard promises at least one flag is 1, the final else is
                        // reached only when gnRelationshipfilter is the flag that is set.
                        if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                        {
                            // Uses += on an empty string, so the result begins with " and (" just
                            // like the login filter. It is kept in a separate variable because
                            // only some cases include it.
                            lcBranchfilter += " and (";
                            for (int i = 0; i <= loVelmera.gaSubbranchcode.Length - 1; i++)
                            {
                                // The Crossdealer branch writes two equalities joined by "or" for
                                // one value. Because the whole list is wrapped in one parenthesis,
                                // a row matches when either its Dealercode or its cCurDealercode
                                // equals any listed code.
                                if (loVelmera.gnFamilyfilter == 1)
                                    lcBranchfilter = lcBranchfilter + " Ldfibs.Family='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnSubFamilyfilter == 1)
                                    lcBranchfilter = lcBranchfilter + " Ldfibs.Subfamily='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnDealerfilter == 1)
                                    lcBranchfilter = lcBranchfilter + " Ldfibs.Dealercode='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnCurDealerfilter == 1)
                                    lcBranchfilter = lcBranchfilter + " Ldfibs.cCurDealercode='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnCrossdealerfilter == 1)
                                    lcBranchfilter = lcBranchfilter + " Ldfibs.Dealercode='" + loVelmera.gaSubbranchcode[i] + "' or Ldfibs.cCurDealercode='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnTeamleaderfilter == 1)
                                    lcBranchfilter = lcBranchfilter + " Ldfibs.cTeamleader='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnIntroducerfilter == 1)
                                    lcBranchfilter = lcBranchfilter + " Ldfibs.cIntroducercode='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else
                                    lcBranchfilter = lcBranchfilter + " Ldfibs.cRelationshipcode='" + loVelmera.gaSubbranchcode[i] + "' ";
                                // Same look-ahead rule as the branch list: the first blank entry
                                // in gaSubbranchcode ends the list and closes the parenthesis.
                                if ((i + 1) <= (loVelmera.gaSubbranchcode.Length - 1))
                                {
                                    if (loVelmera.gaSubbranchcode[i + 1].Trim() != string.Empty)
                                    {
                                        lcBranchfilter += " or ";
                                    }
                                    else
                                    {
                                        lcBranchfilter += ")";
                                        break;
                                    }
                                }
                                else
                                {
                                    lcBranchfilter += ")";
                                }
                            }

                        }
                        // Adds a second " and (...)" group to the same login filter. When both
                        // lists are present, a row must match a listed branch and also a listed
                        // client.
                        if (loVelmera.gnClientfilter == 1)
                        {
                            lcLoginbranchfilter += " and (";
                            // The client column follows the same rule by selection code as the
                            // branch column: Sauda or Fosauda Oowncode for 26 and 27,
                            // tblfintable.cClientcode for 8 and 18 to 21, and Ldfibs.Oowncode
                            // otherwise.
                            for (int i = 0; i <= loVelmera.gaSubbranchclient.Length - 1; i++)
                            {
                                switch (Math.Abs(tnAngleselection))
                                {
                                    case 26:
                                        lcLoginbranchfilter = lcLoginbranchfilter + " Sauda.Oowncode='" + loVelmera.gaSubbranchclient[i] + "' ";
                                        break;
                                    case 27:
                                        lcLoginbranchfilter = lcLoginbranchfilter + " Fosauda.Oowncode='" + loVelmera.gaSubbranchclient[i] + "' ";
                                        break;
                                    case 8:
                                    case 18:
                                    case 19:
                                    case 20:
                                    case 21:
                                        lcLoginbranchfilter = lcLoginbranchfilter + " tblfintable.cClientcode='" + loVelmera.gaSubbranchclient[i] + "' ";
                                        break;
                                    default:
                                        lcLoginbranchfilter = lcLoginbranchfilter + " Ldfibs.Oowncode='" + loVelmera.gaSubbranchclient[i] + "' ";
                                        break;
                                }
                                // A blank entry in gaSubbranchclient ends the client list the same
                                // way, and the last element closes it when no blank comes first.
                                if ((i + 1) <= (loVelmera.gaSubbranchclient.Length - 1))
                                {
                                    if (loVelmera.gaSubbranchclient[i + 1].Trim() != string.Empty)
                                    {
                                        lcLoginbranchfilter += " or ";
                                    }
                                    else
                                    {
                                        lcLoginbranchfilter += ")";
                                        break;
                                    }
                                }
                                else
                                {
                                    lcLoginbranchfilter += ")";
                                }

                            }
                        }
                    }
                    else
                    {
							// Single-branch scope compares with gcBranchcode, not the gcBranchid
							// tested above. Each variant begins with " and " so it can be appended
							// after an existing condition. The tblfintable variant appends to the
							// empty string, which gives the same result as assigning it.
							switch(Math.Abs(tnAngleselection))
							{
								case 26:
									lcLoginbranchfilter=" and Sauda.Brcode='" + loVelmera.gcBranchcode + "'";
									break;
								case 27:
									lcLoginbranchfilter = " and Fosauda.Brcode='" + loVelmera.gcBranchcode + "'";
									break;
                                case 8:
                                case 18:
                                case 19:
                                case 20:
                                case 21:
                                    lcLoginbranchfilter = lcLoginbranchfilter + " and tblfintable.cBranchcode='" + loVelmera.gcBranchcode + "' ";
                                    break;
                                default:
									lcLoginbranchfilter=" and Ldfibs.Brcode='" + loVelmera.gcBranchcode + "'";
									break;
							}

                    }
                }
                // Each case writes a complete SELECT. Cases differ in the columns returned, the
                // joined or subqueried table, the Code prefix test and which of tcMainstring,
                // tcSubstring, lcLoginbranchfilter and lcBranchfilter they include. A case that
                // leaves out the login filter ignores the login's branch and client scope. Cases
                // that start with lcCmdstring + give the same text as assignment, because
                // lcCmdstring is still empty here.
                switch (Math.Abs(tnAngleselection))
                {
                    // Compares Firmnumber with the fixed literal in lcSyscode rather than the
                    // session's gcFirmnumber, and it takes no caller fragment. Only the login
                    // filter can narrow the result further.
                    case 0:
                        lcSyscode = "LAKK!-=012";
                        // In SQL, Substr(Ldfibs.code,1,2) takes the first two characters, because
                        // positions start at 1. A Code such as "Inxxx" passes the 'In' test, and
                        // "Faxxx" does not.
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + lcSyscode + "' and " +
                                        "Substr(Ldfibs.code,1,2)='In' " + lcLoginbranchfilter;
                        break;
                    // Codes 1 and 17 share the 'In' filter and the tail of the query. Code 1
                    // returns the Code column under the alias cInternalcode and adds Dealercode.
                    // Code 17 returns the Code column as Code and has no dealer column.
                    case 1:
                    case 17:
                        if (Math.Abs(tnAngleselection) == 1)
                        {
                            lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct,Ldfibs.Code as cInternalcode, ";
                            lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Dealercode as Dealercode,Ldfibs.Family as Family ";
                            lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                            "Substr(Ldfibs.code,1,2)='In' " + tcMainstring + lcLoginbranchfilter;
                        }
                        else
                        {
                            lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                            lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Code as Code,Ldfibs.Family as Family ";
                            lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                            "Substr(Ldfibs.code,1,2)='In' " + tcMainstring + lcLoginbranchfilter;
                        }
                        break;
                    // Excludes Codes that begin with 'TM'. No login filter is appended, so branch
                    // and client scope does not apply.
                    case 2:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                        "Substr(Ldfibs.Code,1,2)!='TM' " + tcMainstring;
                        break;
                    // Codes 3 and 6 both select 'Fa' rows. Code 3 also appends tcSubstring. Code 6
                    // adds the Fibstype column and ignores tcSubstring.
                    case 3:
                    case 6:
                        if (Math.Abs(tnAngleselection) == 3)
                        { 
                            lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                            lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode ";
                            lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                              "Substr(Ldfibs.Code,1,2)='Fa' " + tcMainstring + tcSubstring;
                        }
                        else
                        {
                            lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                            lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype ";
                            lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                              "Substr(Ldfibs.Code,1,2)='Fa' " + tcMainstring;
                        }
                        break;
                    // The left outer join keeps every 'Fa' account even when it has no Accountbank
                    // row, and cSourcebank is then NULL. The financial-year test sits in the ON
                    // clause: in the WHERE clause it would drop the accounts without a bank row.
                    case 300:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Brcode as Brcode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.cTermcode as cTermcode, ";
                        lcCmdstring = lcCmdstring + "      Accountbank.cSourcebank as cSourcebank ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs ";
                        lcCmdstring = lcCmdstring + "     Left Outer Join Accountbank ";
                        lcCmdstring = lcCmdstring + "       On Ldfibs.Firmnumber=Accountbank.Firmnumber ";
                        lcCmdstring = lcCmdstring + "      and Ldfibs.Oowncode=Accountbank.Oowncode ";
                        // gnFinancialyear is written without quotes, as a number. Several other
                        // cases write the year inside quotes instead.
                        lcCmdstring = lcCmdstring + "      and Accountbank.nFinancialyear = " + loVelmera.gnFinancialyear + " ";
                        lcCmdstring = lcCmdstring + "     Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "       and Substr(Ldfibs.Code,1,2)='Fa' ";
                        lcCmdstring = lcCmdstring + tcMainstring + tcSubstring;
                        break;
                    // The caller's fragments and the login filter go inside the EXISTS subquery,
                    // so they may refer to Sauda columns. The outer Ldfibs stays visible there
                    // through the correlation on Oowncode. Ldfibs rows without a Sauda row for the
                    // firm are excluded.
                    case 4:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and exists (Select 1 From Sauda Sauda Where Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Sauda.Oowncode=Ldfibs.Oowncode " + tcMainstring + tcSubstring + lcLoginbranchfilter + ") ";
                        break;
                    // Joins Fosauda row by row. Distinct then reduces the many matching Fosauda
                    // rows of one client to a single output row.
                    case 5:
                        lcCmdstring = "Select Distinct ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Oowncode as Oowncode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Brcode as Brcode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.cTermcode as cTermcode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Dealercode as Dealercode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Family as Family, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.cTeamleader as cTeamleader, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.cIntroducercode as cIntroducercode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.cRelationshipcode as cRelationshipcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Fosauda Fosauda ";
                        lcCmdstring = lcCmdstring + "     Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "       and Ldfibs.Firmnumber=Fosauda.Firmnumber  ";
                        lcCmdstring = lcCmdstring + "      and Ldfibs.Oowncode=Fosauda.Oowncode " + tcMainstring + tcSubstring + lcLoginbranchfilter + " ";
                        break;
                    // Matches on Ldfibs.cTermcode against tbltempClientcode.cClientcode, not on
                    // Oowncode. Only clients whose cTermcode appears in that table are returned.
                    case 500:
                        lcCmdstring = "Select Distinct ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Oowncode as Oowncode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Brcode as Brcode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.cTermcode as cTermcode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Dealercode as Dealercode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Family as Family, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.cTeamleader as cTeamleader, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.cIntroducercode as cIntroducercode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.cRelationshipcode as cRelationshipcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,tbltempClientcode tbltempclientcode ";
                        lcCmdstring = lcCmdstring + "     Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "      and Ldfibs.cTermcode=tbltempClientcode.cClientcode " + tcMainstring + tcSubstring + lcLoginbranchfilter + " ";
                        break;
                    // Demat links to Ldfibs through Demat.Clientocode. Distinct removes repeats
                    // from multiple Demat rows.
                    case 7:
                        lcCmdstring = "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Demat Demat Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and Ldfibs.Oowncode=Demat.Clientocode ";
                        lcCmdstring = lcCmdstring + "and Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + lcLoginbranchfilter;
                        break;
                    // The login filter for this code names tblfintable columns, which is why
                    // tblfintable is joined here. The hierarchy columns are returned with the
                    // aliases cDealercode, cFamilycode and cSubFamily.
                    case 8:
                        lcCmdstring = "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Code as Code,Ldfibs.Dealercode as cDealercode,Ldfibs.Family as cFamilycode, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.SubFamily as cSubFamily,Ldfibs.Subcode as cSubcode, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cIntroducercode as cIntroducercode,Ldfibs.cRelationshipcode as cRelationshipcode, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTeamleader as cTeamleader ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,tblfintable tblfintable Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                        "tblfintable.cFirmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=tblFintable.cClientcode ";
                        lcCmdstring = lcCmdstring + tcMainstring + lcLoginbranchfilter;
                        break;
                    // The login filter is placed before tcMainstring here. Several other cases put
                    // it after.
                    case 9:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and Substr(Ldfibs.Code,1,2)!='TM' ";
                        lcCmdstring = lcCmdstring + lcLoginbranchfilter + tcMainstring;
                        break;
                    // Codes 10, 34 and 37 produce identical SQL.
                    case 10:
                    case 34:
                    case 37:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Subcode as Subcode,Ldfibs.Family as Family, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Code as Code,Ldfibs.Dealercode as Dealercode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and Substr(Ldfibs.Code,1,2)!='TM' ";
                        lcCmdstring = lcCmdstring + tcMainstring + lcLoginbranchfilter ;
                        break;
                    // Uses neither caller fragment; only the 'TM' exclusion and the login filter
                    // narrow the list.
                    case 11:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct ";
                        lcCmdstring = lcCmdstring + " From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and Substr(Ldfibs.Code,1,2)!='TM' " + lcLoginbranchfilter;
                        break;
                    // UNION of clients that have Sauda rows matching tcMainstring and clients that
                    // have Demat rows matching tcSubstring. UNION removes duplicates, so a client
                    // found in both appears once. The login filter is added in both halves.
                    case 12:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode From Ldfibs Ldfibs Where Exists (Select 1 From ";
                        lcCmdstring = lcCmdstring + "Sauda Sauda Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Sauda.Oowncode ";
                        lcCmdstring = lcCmdstring + "and Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + lcLoginbranchfilter + " ) ";
                        lcCmdstring = lcCmdstring + " Union ";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct,Ldfibs.Brcode as Brcode,Ldfibs.cTermcode ";
                        lcCmdstring = lcCmdstring + "as cTermcode From Ldfibs Ldfibs Where Exists ( Select 1 From Demat Demat Where ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Demat.Clientocode ";
                        lcCmdstring = lcCmdstring + "and Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcSubstring + lcLoginbranchfilter + " ) ";
                        break;
                    // Same shape as code 12, but the first half uses Fosauda. No login filter is
                    // applied to either half.
                    case 13:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode From Ldfibs Ldfibs Where Exists (Select 1 From ";
                        lcCmdstring = lcCmdstring + "Fosauda Fosauda Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Fosauda.Oowncode ";
                        lcCmdstring = lcCmdstring + "and Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + " ) ";
                        lcCmdstring = lcCmdstring + " Union ";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct,Ldfibs.Brcode as Brcode, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode From Ldfibs Ldfibs Where Exists (Select 1 From ";
                        lcCmdstring = lcCmdstring + "Demat Demat Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Demat.Clientocode ";
                        lcCmdstring = lcCmdstring + "and Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcSubstring + " ) ";
                        break;
                    // Distinct join with Sauda. The caller fragments may refer to Sauda columns
                    // because Sauda is in the outer FROM list.
                    case 14:
                        lcCmdstring = "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Sauda Sauda Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Sauda.Oowncode ";
                        lcCmdstring = lcCmdstring + "and Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + tcSubstring;
                        break;
                    // Same as code 14 with Fosauda instead of Sauda.
                    case 15:
                        lcCmdstring = "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Fosauda Fosauda Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Fosauda.Oowncode ";
                        lcCmdstring = lcCmdstring + "and Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + tcSubstring;
                        break;
                    // Returns clients named on either side of a Shrinout row, receiving (Reccode)
                    // or giving (Givecode). Both fragments are repeated in each half, so they must
                    // be valid against both joins.
                    case 16:
                        lcCmdstring = "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Shrinout Shrinout Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Shrinout.Reccode ";
                        lcCmdstring = lcCmdstring + "and Shrinout.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + tcSubstring;
                        lcCmdstring = lcCmdstring + " Union ";
                        lcCmdstring = lcCmdstring + "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Shrinout Shrinout Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Shrinout.Givecode ";
                        lcCmdstring = lcCmdstring + "and Shrinout.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + tcSubstring;
                        break;
                    // The only case that appends both the login filter, which names tblfintable
                    // columns here, and the hierarchy filter, which names Ldfibs columns. A login
                    // can therefore be limited by branch, client and hierarchy at the same time.
                    case 18:
                        lcCmdstring = "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,tblFintable tblFintable Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=tblFintable.cClientcode ";
                        lcCmdstring = lcCmdstring + "and tblFintable.cFirmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + lcLoginbranchfilter + lcBranchfilter;
                        break;
                    // Code 19 is code 18 limited to 'Fa' accounts and without the hierarchy
                    // filter.
                    case 19:
                        lcCmdstring = "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,tblFintable tblFintable Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=tblFintable.cClientcode ";
                        lcCmdstring = lcCmdstring + "and tblFintable.cFirmnumber='" + loVelmera.gcFirmnumber + "' and Substr(Ldfibs.Code,1,2)='Fa' " + tcMainstring + tcSubstring + lcLoginbranchfilter;
                        break;
                    // Code 20 is the 'In' version of code 19.
                    case 20:
                        lcCmdstring = "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,tblFintable tblFintable Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=tblFintable.cClientcode ";
                        lcCmdstring = lcCmdstring + "and tblFintable.cFirmnumber='" + loVelmera.gcFirmnumber + "' and Substr(Ldfibs.Code,1,2)='In' " + tcMainstring + tcSubstring + lcLoginbranchfilter ;
                        break;
                    // Inner joins with both address and bank detail for the same financial year. A
                    // 'Bank Accounts' row missing either detail row is dropped.
                    case 21:
                        lcCmdstring = "Select Distinct ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Oowncode as Oowncode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Fibstype as Fibstype, ";
                        lcCmdstring = lcCmdstring + "      Accountaddressdetail.City as City, ";
                        lcCmdstring = lcCmdstring + "      Accountbank.Acnumber as Acnumber ";
                        lcCmdstring = lcCmdstring + " From Ldfibs Ldfibs,tblFintable tblFintable,Accountaddressdetail Accountaddressdetail, Accountbank Accountbank ";
                        lcCmdstring = lcCmdstring + "      Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "        and Ldfibs.Oowncode=tblFintable.cClientcode ";
                        lcCmdstring = lcCmdstring + "        and tblFintable.cFirmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "        and Ldfibs.Firmnumber=Accountaddressdetail.Firmnumber ";
                        lcCmdstring = lcCmdstring + "        and Ldfibs.Oowncode=Accountaddressdetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "        and Ldfibs.nFinancialyear=Accountaddressdetail.nFinancialyear ";
                        lcCmdstring = lcCmdstring + "        and Ldfibs.Firmnumber=Accountbank.Firmnumber ";
                        lcCmdstring = lcCmdstring + "        and Ldfibs.Oowncode=Accountbank.Oowncode ";
                        lcCmdstring = lcCmdstring + "        and Ldfibs.nFinancialyear=Accountbank.nFinancialyear ";
                        lcCmdstring = lcCmdstring + "        and Ldfibs.Fibstype='Bank Accounts' " + tcMainstring + tcSubstring + lcLoginbranchfilter;
                        // Adds a fixed order only when no criterion is given. With "FIBSACCT" or
                        // "OOWNCODE" the positional ORDER BY at the end applies instead. Any other
                        // non-blank value leaves the result unordered. The two paths never both
                        // add ORDER BY.
                        if (string.IsNullOrWhiteSpace(tcOrdercriteria))
                        {
                            lcCmdstring = lcCmdstring + "Order by ";
                            lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct ";
                        }
                        break;
                    // Not in the tblfintable list of the login-filter switch, so its login filter
                    // names Ldfibs.Brcode and Ldfibs.Oowncode, which are still in scope.
                    case 22:
                        lcCmdstring = "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,tblFintable tblFintable Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=tblFintable.cClientcode ";
                        lcCmdstring = lcCmdstring + "and tblFintable.cFirmnumber='" + loVelmera.gcFirmnumber + "' and Substr(Ldfibs.Code,1,2)='In' " + tcMainstring + tcSubstring + lcLoginbranchfilter ;
                        break;
                    // The constant '  ' column named Report gives every row a two-character blank
                    // value under that name.
                    case 23:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Brcode as Brcode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Family as Family, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Subcode as Subcode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.cTermcode as cTermcode, ";
                        lcCmdstring = lcCmdstring + "      '  ' as Report, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Dealercode as Dealercode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs ";
                        lcCmdstring = lcCmdstring + "     Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        // Both the hierarchy filter and the login filter are appended. Only this
                        // case and code 18 use lcBranchfilter.
                        lcCmdstring = lcCmdstring + "       and Substr(Ldfibs.Code,1,2)='In' " + tcMainstring + lcBranchfilter + lcLoginbranchfilter;
                        if (string.IsNullOrWhiteSpace(tcOrdercriteria))
                        {
                             lcCmdstring = lcCmdstring + "  Order by ";
                             lcCmdstring = lcCmdstring + "        Ldfibs.Fibsacct ";
                        }
                        break;
                    // The opening parenthesis before Ldfibs.Oowncode is not closed in this text.
                    // tcSubstring has to supply the alternative condition and the closing ")".
                    // Example: tcSubstring "Ldfibs.Oowncode='X')" makes the test "(in Sauda
                    // subquery) or Ldfibs.Oowncode='X'".
                    case 24:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and (Ldfibs.Oowncode in (Select Distinct Sauda.Oowncode From Sauda Sauda Where Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + ") or " + tcSubstring;
                        break;
                    // Four-part UNION: clients in Fosauda, in Fodbill with Ordnum 'ZZ', in Focbill
                    // with Ordnum 'ZZ', and any rows matching tcSubstring. tcMainstring is reused
                    // inside the first three subqueries, so it must be valid for each of those
                    // tables. UNION removes duplicate rows across the parts.
                    case 25:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct Fosauda.Oowncode From Fosauda Fosauda Where Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + ") ";
                        lcCmdstring = lcCmdstring + " Union ";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct Fodbill.Oowncode From Fodbill Fodbill Where Fodbill.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + "and Ordnum='ZZ' " + tcMainstring + ") ";
                        lcCmdstring = lcCmdstring + " Union ";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct Focbill.Oowncode From Focbill Focbill Where Focbill.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + "and Ordnum='ZZ' " + tcMainstring + ") ";
                        lcCmdstring = lcCmdstring + " Union ";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        // The fourth part has only "and " before tcSubstring, so tcSubstring must
                        // be a complete condition, without a leading connective.
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and " + tcSubstring;
                        break;
                    // The login filter goes inside the Sauda subquery, which is why the
                    // login-filter switch names Sauda.Brcode and Sauda.Oowncode for this code.
                    case 26:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct Sauda.Oowncode From Sauda Sauda Where Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + lcLoginbranchfilter + ") ";
                        break;
                    // Same as code 26 for Fosauda, and it also passes tcSubstring into the
                    // subquery; the login filter names Fosauda columns for this code.
                    case 27:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct Fosauda.Oowncode From Fosauda Fosauda Where Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + tcSubstring  + lcLoginbranchfilter + ") ";
                        break;

                    // Plain 'In' listing narrowed only by tcMainstring; no login scope.
                    case 28:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and Substr(Ldfibs.Code,1,2)='In' " + tcMainstring;
                        break;
                    // Joins tblFintable, but the login filter names Ldfibs columns for this code,
                    // since 29 is not in the tblfintable list.
                    case 29:
                        lcCmdstring = lcCmdstring + "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Subcode as Subcode,Ldfibs.Family as Family, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Dealercode as Dealercode,Ldfibs.Subfamily as Subfamily From Ldfibs Ldfibs,tblFintable tblFintable Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                        "tblFintable.cFirmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=tblFintable.cClientcode ";
                        lcCmdstring = lcCmdstring + tcMainstring + lcLoginbranchfilter;
                        break;
                    // No Code prefix test, so every account type of the firm can match, narrowed
                    // by tcMainstring and the login filter.
                    case 30:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Subcode as Subcode,Ldfibs.Family as Family, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Dealercode as Dealercode From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + lcLoginbranchfilter;
                        break;
                    // Codes 31, 33 and 36 return clients whose code appears in tblSaudatable for
                    // the firm. tcMainstring sits outside the subquery, so it filters Ldfibs
                    // columns.
                    case 31:
                    case 33:
                    case 36:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Dealercode as Dealercode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode in ";
                        lcCmdstring = lcCmdstring + "( Select Distinct tblSaudatable.cClientcode from tblSaudatable tblSaudatable Where tblSaudatable.cFirmnumber='" + loVelmera.gcFirmnumber + "') " + tcMainstring;
                            break;
                    // Distinct collapses multiple tblDemtableentry rows of one client into a
                    // single output row.
                    case 32:
                        lcCmdstring = lcCmdstring + "Select distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,tblDemtableentry tblDemtableentry Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                        "tblDemtableentry.cFirmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=tblDemtableentry.cClientcode " + tcMainstring;
                        break;
                    // Codes 35 and 39 depend entirely on the caller fragments beyond the firm
                    // test.
                    case 35:
                    case 39:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + tcMainstring + tcSubstring;
                        break;
                    // Keeps non-'TM' clients whose Cldetail row has the Fii, Institute or
                    // Warehousing flag set to 'Y'. The three flags are grouped in parentheses so
                    // the OR cannot bypass the firm and join conditions.
                    case 38:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Subcode as Subcode,Ldfibs.Family as Family, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Code as Code,Ldfibs.Dealercode as Dealercode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Cldetail Cldetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Substr(Ldfibs.Code,1,2)!='TM' and ";
                        lcCmdstring = lcCmdstring + "Cldetail.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Cldetail.Oowncode and (Cldetail.Fii='Y' or ";
                        lcCmdstring = lcCmdstring + "Cldetail.Institute='Y' or Cldetail.Warehousing='Y') " + tcMainstring + lcLoginbranchfilter;
                        break;
                    // Returns clients present in Intmkshort for the firm; tcMainstring is applied
                    // inside the subquery.
                    case 40:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                         "and Ldfibs.Oowncode in (Select Distinct Intmkshort.Oowncode From Intmkshort Intmkshort Where Intmkshort.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + ") ";
                        break;
                    // The parentheses around the 'In' test and the Oowncode LIKE 'SYS%' test keep
                    // the OR from bypassing the firm condition. Without them, every 'SYS' row of
                    // every firm would match.
                    case 41:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,'  ' as Report,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                         "and (Substr(Ldfibs.Code,1,2)='In' or Ldfibs.Oowncode like 'SYS%') " + lcLoginbranchfilter + tcMainstring;
                        // Same rule as code 21: fixed Fibsacct order only when no criterion is
                        // given.
                        if (string.IsNullOrWhiteSpace(tcOrdercriteria))
                        {
                            lcCmdstring = lcCmdstring + " Order by ";
                            lcCmdstring = lcCmdstring + "       Ldfibs.Fibsacct ";
                        }
                        break;
                    // Codes 42 and 46 produce identical SQL: code 24's parenthesis-completing
                    // pattern applied to Fosauda. tcSubstring must close the parenthesis.
                    case 42:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and (Ldfibs.Oowncode in (Select Distinct Fosauda.Oowncode From Fosauda Fosauda Where Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + ") or " + tcSubstring;
                        break;
                    // Like code 28, with fewer columns and the login filter placed before
                    // tcMainstring.
                    case 43:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and Substr(Ldfibs.Code,1,2)='In' " + lcLoginbranchfilter + tcMainstring;
                        break;
                    // The column order differs from code 43: Family and the others come before
                    // cTermcode. Positional ordering still treats column 2 as Fibsacct.
                    case 44:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,'  ' as Report,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and Substr(Ldfibs.Code,1,2)='In' " + tcMainstring;
                        break;
                    // No Fibsacct column is selected. With tcOrdercriteria "FIBSACCT" the final
                    // "Order by 2" sorts by Brcode, the second column here.
                    case 45:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Brcode as Brcode, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.SubFamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and Substr(Ldfibs.Code,1,2)='In' " + tcMainstring;
                        break;
                    case 46:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and (Ldfibs.Oowncode in (Select Distinct Fosauda.Oowncode From Fosauda Fosauda Where Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + ") or " + tcSubstring;
                        break;

                    // Only two columns, and no Code prefix test. "Order by 2" sorts by Code.
                    case 47:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "" + tcMainstring;
                        break;
                    case 49:
                    case 51:
                        // Code 49 adds the 'In' prefix test; 51 leaves lcCode empty and so returns
                        // every account type.
                        lcCode = Math.Abs(tnAngleselection) == 49 ? " and Substr(Ldfibs.Code,1,2)='In' ": "";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code,Ldfibs.Groupcode as Groupcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcCode + tcMainstring;
                        break;
                    case 50:
                    case 52:
                    case 55:
                    case 58:
                        // Code 50 adds Rownum<=1 to return at most one row. Oracle numbers rows
                        // before ORDER BY is applied, so an order appended later does not decide
                        // which row is kept.
                        lcCode = Math.Abs(tnAngleselection) == 50 ? " and Rownum<=1 " : "";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code,Ldfibs.Groupcode as Groupcode, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Dealercode as Dealercode,'  ' as Report,Ldfibs.cTeamleader as cTeamleader, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cIntroducercode as cIntroducercode,Ldfibs.cRelationshipcode as cRelationshipcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcCode+ lcLoginbranchfilter   + tcMainstring +" ";
                        break;
                    // Nine literal Oowncode values, each ten characters with trailing spaces,
                    // compared exactly as written. The OR list is wrapped in parentheses so the
                    // firm test still applies to each alternative.
                    case 53:
                        lcSyscode = "SYS14     ";
                        lcSyscode1 = "SYS18     ";
                        lcSyscode2 = "SYS68     ";
                        lcSyscode3 = "SYS65     ";
                        lcSyscode4 = "SYS69     ";
                        lcSyscode5 = "SYS70     ";
                        lcSyscode6 = "SYS71     ";
                        lcSyscode7 = "SYS72     ";
                        lcSyscode8 = "SYS75     ";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code,Ldfibs.Groupcode as Groupcode,'  ' as Report ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and (Ldfibs.Oowncode='" + lcSyscode + "' or ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Oowncode='" + lcSyscode1 + "' or Ldfibs.Oowncode='" + lcSyscode2 + "' or Ldfibs.Oowncode='" + lcSyscode4 + "' or ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Oowncode='" + lcSyscode3 + "' or Ldfibs.Oowncode='" + lcSyscode5 + "' or Ldfibs.Oowncode='" + lcSyscode6 + "' or ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Oowncode='" + lcSyscode7 + "' or Ldfibs.Oowncode='" + lcSyscode8 + "') " + tcMainstring;
                        break;
                    // Distinct join with Spanbreak; no login scope.
                    case 54:
                        lcCmdstring = lcCmdstring + "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Spanbreak Spanbreak Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and ";
                        lcCmdstring = lcCmdstring + "Spanbreak.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Spanbreak.Oowncode " + tcMainstring;
                        break;
                    // Also admits the single literal 'STKADJUST ' with its trailing space,
                    // alongside the 'In' and 'SYS%' rows; all three alternatives sit inside one
                    // parenthesis.
                    case 56:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,'  ' as Report,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and (Substr(Ldfibs.Code,1,2)='In' or " +
                                        "Ldfibs.Oowncode like 'SYS%' or Ldfibs.Oowncode='STKADJUST ') " + tcMainstring ;
                        break;
                    // Demat-only variant of code 12's second half, with both fragments inside the
                    // EXISTS subquery and no login filter.
                    case 57:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct,Ldfibs.Brcode as Brcode,Ldfibs.cTermcode ";
                        lcCmdstring = lcCmdstring + "as cTermcode From Ldfibs Ldfibs Where Exists ( Select 1 From Demat Demat Where ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Demat.Clientocode ";
                        lcCmdstring = lcCmdstring + "and Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + " ) ";
                        break;
                    // Decode maps cRestrict 'Y' to 1 and any other value, NULL included, to 0. The
                    // result comes back as a number column named cRestrict.
                    case 59:
                        lcCode = "";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code,Ldfibs.Groupcode as Groupcode, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Dealercode as Dealercode,'  ' as Report,Decode(Ldfibs.cRestrict,'Y',1,0) as cRestrict ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Substr(Ldfibs.Code,1,2)='Fa' " + lcCode + tcMainstring;
                        break;
                    // Requires a matching Sauda, Cldetail and Accountgensub row for the same
                    // client, with cInternetTradingclient 'Y'. The caller fragment and login
                    // filter sit inside the EXISTS subquery.
                    case 60:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Exists (Select 1 From Sauda Sauda,Cldetail Cldetail,Accountgensub Accountgensub ";
                        lcCmdstring = lcCmdstring + "Where Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "' and Cldetail.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Accountgensub.Firmnumber='" + loVelmera.gcFirmnumber + "' and Accountgensub.nFinancialyear=" + loVelmera.gnFinancialyear;
                        lcCmdstring = lcCmdstring + "and Sauda.Oowncode=Cldetail.Oowncode and Sauda.Oowncode=Accountgensub.Oowncode and Cldetail.cInternetTradingclient='Y' ";
                        lcCmdstring = lcCmdstring + "and Sauda.Oowncode=Ldfibs.Oowncode " + tcMainstring + lcLoginbranchfilter + ") ";
                        break;
                    // Same shape as code 59, but expresses the 'Y'-to-1 mapping with an Iif
                    // expression.
                    case 61:
                        lcCode = "";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code,Ldfibs.Groupcode as Groupcode, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Dealercode as Dealercode,'  ' as Report,Iif(Ldfibs.cRestrict='Y',1,0) as cRestrict ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Substr(Ldfibs.Code,1,2)='Fa' " + lcCode + tcMainstring;
                        break;
                    // Fragments and the login scope do not apply outside the Sauda subquery; both
                    // fragments go inside it.
                    case 64:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct Sauda.Oowncode From Sauda Sauda Where Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + tcSubstring + ") ";
                        break;
                    // Same as code 64 with Fosauda, and it also returns Dealercode.
                    case 65:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Dealercode as Dealercode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct Fosauda.Oowncode From Fosauda Fosauda Where Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + tcSubstring + ") ";
                        break;
                    // Splits the fragments: tcMainstring narrows the Sauda subquery and
                    // tcSubstring the Demat subquery. The UNION returns each client once even if
                    // found in both.
                    case 66:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct Sauda.Oowncode " +
                                        " From Sauda Sauda Where Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + " ) ";
                        lcCmdstring = lcCmdstring + "Union ";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct,Ldfibs.Brcode as Brcode,Ldfibs.cTermcode ";
                        lcCmdstring = lcCmdstring + "as cTermcode From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode in  ";
                        lcCmdstring = lcCmdstring + "( Select Distinct Demat.Clientocode From Demat Demat Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcSubstring + " ) ";
                        break;
                    // Both fragments narrow the Demat subquery.
                    case 67:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct,Ldfibs.Brcode as Brcode,Ldfibs.cTermcode ";
                        lcCmdstring = lcCmdstring + "as cTermcode From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode in ";
                        lcCmdstring = lcCmdstring + "( Select Distinct Demat.Clientocode From Demat Demat Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + " ) ";
                        break;
                    // lnOpencursor is set here only to be written into the SQL as the required
                    // Accountgensub.nInternetsoftware value of 1.
                    case 68:
                        lnOpencursor = 1;
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,'  ' as Report,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Cldetail Cldetail,Accountgensub Accountgensub ";
                        lcCmdstring = lcCmdstring + "Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Cldetail.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode=Cldetail.Oowncode and Cldetail.cInternetTradingClient='Y' and ";
                        lcCmdstring = lcCmdstring + "Accountgensub.Firmnumber='" + loVelmera.gcFirmnumber + "' and Accountgensub.nInternetsoftware=" + lnOpencursor;
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode=Accountgensub.Oowncode and Accountgensub.nFinancialyear='" + loVelmera.gnFinancialyear + "' " + tcMainstring;
                        break;
                    // Codes 101 and 117 admit both 'In' and 'Fa' prefixes; the pair of tests is
                    // parenthesized so the OR stays within the firm condition.
                    case 101:
                    case 117:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and (Substr(Ldfibs.code, 1, 2) = 'In' or Substr(Ldfibs.code, 1, 2) = 'Fa')" + tcMainstring;
                        break;
                    // Codes 103 and 106 repeat the SQL of codes 3 and 6.
                    case 103:
                    case 106:
                        if (Math.Abs(tnAngleselection) == 103)
                        {
                            lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                            lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode ";
                            lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                              "Substr(Ldfibs.Code,1,2)='Fa' " + tcMainstring + tcSubstring;
                        }
                        else
                        {
                            lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                            lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype ";
                            lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                              "Substr(Ldfibs.Code,1,2)='Fa' " + tcMainstring;
                        }
                        break;
                    // Same SQL as code 44.
                    case 123:
                        lcCmdstring = "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,'  ' as Report,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " +
                                        "and Substr(Ldfibs.Code,1,2)='In' " + tcMainstring;
                        break;
                    // Not limited to the session firm: it returns rows of every Firmnumber except
                    // the literal held in lcCode, narrowed only by tcMainstring.
                    case 69:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code,Ldfibs.Groupcode as Groupcode ";
                        lcNotin = "";
                        lcCode = "KAH!-90112";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber!='" + lcCode + "' " + lcNotin + tcMainstring;
                        break;

                    // Same Cldetail flag test as code 38, but without the 'TM' exclusion or the
                    // login filter.
                    case 70:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,'  ' as Report,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Cldetail Cldetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Cldetail.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode=Cldetail.Oowncode and (Cldetail.Institute='Y' or Cldetail.Fii='Y' or Cldetail.Warehousing='Y') " + tcMainstring;
                        break;
                    // Requires cEconfirmation 'Y'. The MINUS keeps clients with a report in status
                    // 3 or 4, or with nBouncestatus 1, and drops any client that also has a
                    // status-2 report. The login filter is appended only to the status-2 part of
                    // the MINUS.
                    case 71:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Cldetail Cldetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Firmnumber=Cldetail.Firmnumber ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode=Cldetail.Oowncode and Cldetail.cEconfirmation='Y' and Ldfibs.Oowncode in (Select Distinct tbldigitalreports.cClientcode From tblDigitalreports tblDigitalreports ";
                        lcCmdstring = lcCmdstring + "Where tblDigitalreports.cFirmnumber='" + loVelmera.gcFirmnumber + "' and (tblDigitalreports.nStatus=3 or ";
                        lcCmdstring = lcCmdstring + "tblDigitalreports.nStatus=4 or tblDigitalreports.nBouncestatus=1) " + tcMainstring + " minus ";
                        lcCmdstring = lcCmdstring + "Select Distinct tblDigitalreports.cClientcode From tblDigitalreports tblDigitalreports Where ";
                        lcCmdstring = lcCmdstring + "tblDigitalreports.cFirmnumber='" + loVelmera.gcFirmnumber + "' and tblDigitalreports.nStatus=2 " + tcMainstring + lcLoginbranchfilter + ") ";
                        break;

                    // The first half returns the first ten characters of
                    // Accountaddressdetail.Pangir under the cTermcode alias. The second half
                    // returns the real cTermcode for 'SYS%' rows. Both halves keep the same column
                    // count and names, which UNION needs.
                    case 72:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Substr(Accountaddressdetail.Pangir,1,10) as cTermcode,'  ' as Report,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Accountaddressdetail Accountaddressdetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Accountaddressdetail.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Accountaddressdetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "and Accountaddressdetail.nFinancialyear='" + loVelmera.gnFinancialyear + "' " + tcMainstring + " Union ";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,'  ' as Report,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode like 'SYS%' " + tcMainstring;
                        break;
                    // Joins address detail for the session year to return Pincode, limited to
                    // clients present in Sauda; the login filter is inside the subquery.
                    case 73:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "AccountAddressdetail.Pincode as Pincode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Accountaddressdetail Accountaddressdetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and AccountAddressdetail.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Accountaddressdetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "and Accountaddressdetail.nFinancialyear='" + loVelmera.gnFinancialyear + "' and Ldfibs.Oowncode ";
                        lcCmdstring = lcCmdstring + "in (Select Distinct Sauda.Oowncode From Sauda Sauda Where Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + lcLoginbranchfilter +  ") ";
                        break;

                    // Fosauda counterpart of code 73.
                    case 74:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "AccountAddressdetail.Pincode as Pincode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Accountaddressdetail Accountaddressdetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and AccountAddressdetail.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Accountaddressdetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "and Accountaddressdetail.nFinancialyear='" + loVelmera.gnFinancialyear + "' and Ldfibs.Oowncode ";
                        lcCmdstring = lcCmdstring + "in (Select Distinct Fosauda.Oowncode From Fosauda Fosauda Where Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + lcLoginbranchfilter +  ") ";
                        break;
                    // No WHERE keyword is written here. tcMainstring must begin with WHERE to
                    // filter at all; with an empty tcMainstring every Ldfibs row of every firm is
                    // returned.
                    case 75:
                        lcCode = "";
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code,Ldfibs.Groupcode as Groupcode, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Dealercode as Dealercode,'  ' as Report,Ldfibs.cTeamleader as cTeamleader,Ldfibs.cIntroducercode as cIntroducercode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs " + lcCode + tcMainstring;
                        break;
                    // Distinct join with Sauda and the Cldetail flags of code 38. It may return
                    // one row per client although Sauda has many rows.
                    case 76:
                        lcCmdstring = lcCmdstring + "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Code as Code,Ldfibs.Fibstype as Fibstype, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Sauda Sauda,Cldetail Cldetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Sauda.Oowncode ";
                        lcCmdstring = lcCmdstring + "and Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Firmnumber=Cldetail.Firmnumber and Ldfibs.Oowncode=Cldetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "and (Cldetail.Institute='Y' or Cldetail.Fii='Y' or Cldetail.Warehousing='Y') " + tcMainstring + tcSubstring;
                        break;
                    // Fosauda counterpart of code 76.
                    case 77:
                        lcCmdstring = lcCmdstring + "Select Distinct Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Code as Code,Ldfibs.Fibstype as Fibstype, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Fosauda Fosauda,Cldetail Cldetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Fosauda.Oowncode ";
                        lcCmdstring = lcCmdstring + "and Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Firmnumber=Cldetail.Firmnumber and Ldfibs.Oowncode=Cldetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "and (Cldetail.Institute='Y' or Cldetail.Fii='Y' or Cldetail.Warehousing='Y') " + tcMainstring + tcSubstring;
                        break;
                    // Non-'TM' clients whose Cldetail.cPortfolio is 'Y', narrowed by tcMainstring
                    // and the login filter.
                    case 78:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Subcode as Subcode,Ldfibs.Family as Family, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Code as Code,Ldfibs.Dealercode as Dealercode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Cldetail Cldetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Substr(Ldfibs.Code,1,2)!='TM' and ";
                        lcCmdstring = lcCmdstring + "Cldetail.Firmnumber='" + loVelmera.gcFirmnumber + "' and Ldfibs.Oowncode=Cldetail.Oowncode and Cldetail.cPortfolio='Y' ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring + lcLoginbranchfilter;
                        break;
                    // Adds the dealer short name from the session year's address detail; clients
                    // without that detail row are dropped by the inner join.
                    case 79:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Dealercode as Dealercode,Ldfibs.Family as Family, ";
                        lcCmdstring = lcCmdstring + "Accountaddressdetail.cShortdealername as cShortdealername From Ldfibs Ldfibs,";
                        lcCmdstring = lcCmdstring + "Accountaddressdetail Accountaddressdetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and ";
                        lcCmdstring = lcCmdstring + "Substr(Ldfibs.code,1,2)='In' and Ldfibs.Firmnumber=Accountaddressdetail.Firmnumber and ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Oowncode=Accountaddressdetail.Oowncode and Accountaddressdetail.nFinancialyear='" + loVelmera.gnFinancialyear + "' ";
                        lcCmdstring = lcCmdstring + " " + tcMainstring;
                        break;
                    // Returns Cldp.Dpcode under the cTermcode alias, joined on Code rather than
                    // Oowncode, for the session financial year. A client with several Cldp rows
                    // appears once per row.
                    case 80:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Cldp.Dpcode as cTermcode,'  ' as Report,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Cldp Cldp Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                        "(Substr(Ldfibs.Code,1,2)='In' or Ldfibs.Oowncode like 'SYS%') and Ldfibs.Firmnumber=Cldp.Firmnumber ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Code=Cldp.Code and Cldp.nFinancialyear='" + loVelmera.gnFinancialyear + "' " + tcMainstring;
                        break;
                    // Limited to clients with Sauda rows whose Cldetail.cEconfirmation is exactly
                    // 'N'.
                    case 81:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Exists (Select 1 From Sauda Sauda,Cldetail Cldetail ";
                        lcCmdstring = lcCmdstring + "Where Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "' and Cldetail.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Sauda.Oowncode=Cldetail.Oowncode and Cldetail.cEconfirmation='N' ";
                        lcCmdstring = lcCmdstring + "and Sauda.Oowncode=Ldfibs.Oowncode " + tcMainstring + lcLoginbranchfilter + ") ";
                        break;
                    // Uses cEconfirmation != 'Y'. In SQL a NULL value does not satisfy !=, so
                    // clients with no flag set are excluded, unlike a test for 'N'.
                    case 82:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct Sauda.Oowncode From Sauda Sauda,Cldetail Cldetail Where Sauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + "and Sauda.Firmnumber=Cldetail.Firmnumber and Sauda.Oowncode=Cldetail.Oowncode and Cldetail.cEconfirmation!='Y' " + tcMainstring + tcSubstring +  ") ";
                        break;
                    // Fosauda counterpart of code 81, with the wider column list.
                    case 83:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Exists (Select 1 From Fosauda Fosauda,Cldetail Cldetail ";
                        lcCmdstring = lcCmdstring + "Where Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "' and Cldetail.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Fosauda.Oowncode=Cldetail.Oowncode and Cldetail.cEconfirmation='N' ";
                        lcCmdstring = lcCmdstring + " and Fosauda.Oowncode=Ldfibs.Oowncode " + tcMainstring + lcLoginbranchfilter + ") ";
                        break;
                    // Fosauda clients whose cEconfirmation is 'Y', with both fragments inside the
                    // subquery.
                    case 84:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct Fosauda.Oowncode From Fosauda Fosauda,Cldetail Cldetail Where Fosauda.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcCmdstring = lcCmdstring + "and Fosauda.Firmnumber=Cldetail.Firmnumber and Fosauda.Oowncode=Cldetail.Oowncode and Cldetail.cEconfirmation='Y' " + tcMainstring + tcSubstring + ") ";
                        break;
                    // Column 1 is Cldp.Dpcode under the alias Oowncode. "Order by 1" sorts by that
                    // DP code, not by the Ldfibs Oowncode.
                    case 85:
                        lcCmdstring = lcCmdstring + "Select Cldp.Dpcode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Subfamily as Subfamily, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.cTermcode as cTermcode,'  ' as Report,Ldfibs.Code as Code ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Cldp Cldp Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and " +
                                        "(Substr(Ldfibs.Code,1,2)='In' or Ldfibs.Oowncode like 'SYS%') and Ldfibs.Firmnumber=Cldp.Firmnumber ";
                        lcCmdstring = lcCmdstring + " and Ldfibs.Code=Cldp.Code and Cldp.nFinancialyear='" + loVelmera.gnFinancialyear + "' " + tcMainstring ;
                        break;
                    case 86:
                    case 87:
                        // Both codes require an active 'In' client. Code 86 also requires
                        // cEconfirmation 'N'; code 87 does not test that flag.
                        if(Math.Abs(tnAngleselection)  == 86) 
                        {
                            lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                            lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code ";
                            lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Cldetail Cldetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and ";
                            lcCmdstring = lcCmdstring + "Substr(Ldfibs.Code,1,2)='In' and Ldfibs.Firmnumber=Cldetail.Firmnumber and Ldfibs.Oowncode=Cldetail.Oowncode ";
                            lcCmdstring = lcCmdstring + "and Cldetail.cEconfirmation='N' and Cldetail.Active='Y' " + lcLoginbranchfilter + tcMainstring;
                        }
                        else
                        {
                            lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                            lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code ";
                            lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Cldetail Cldetail Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and ";
                            lcCmdstring = lcCmdstring + "Substr(Ldfibs.Code,1,2)='In' and Ldfibs.Firmnumber=Cldetail.Firmnumber and Ldfibs.Oowncode=Cldetail.Oowncode ";
                            lcCmdstring = lcCmdstring + "and Cldetail.Active='Y' " + lcLoginbranchfilter + tcMainstring;
                        }
                            break;
                    // Clients with a digital report in status 3 whose nBouncestatus is -1, with
                    // the login filter inside the subquery.
                    case 88:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Brcode as Brcode,Ldfibs.cTermcode as cTermcode,Ldfibs.Fibstype as Fibstype,Ldfibs.Code as Code, ";
                        lcCmdstring = lcCmdstring + "Ldfibs.Family as Family,Ldfibs.Subcode as Subcode,Ldfibs.Groupcode as Groupcode,Ldfibs.Subfamily as Subfamily ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "and Ldfibs.Oowncode in (Select Distinct tbldigitalreports.cClientcode From tblDigitalreports tblDigitalreports ";
                        lcCmdstring = lcCmdstring + "Where tblDigitalreports.cFirmnumber='" + loVelmera.gcFirmnumber + "' and (tblDigitalreports.nStatus=3 and tblDigitalreports.nBouncestatus=-1) " + tcMainstring + lcLoginbranchfilter + ") ";
                        break;
                    // Counts Cashrpmain rows per client, with one output row per Oowncode and
                    // Fibsacct pair. The caller fragments are inserted before the join conditions,
                    // so they must be complete " and ..." conditions.
                    case 89:
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "      Count(*) as nTotalrecords ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Cashrpmain Cashrpmain ";
                        lcCmdstring = lcCmdstring + "     Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + tcMainstring + tcSubstring;
                        lcCmdstring = lcCmdstring + "       and Ldfibs.Firmnumber=Cashrpmain.Firmnumber and ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.Oowncode=Cashrpmain.Cboowncode ";
                        lcCmdstring = lcCmdstring + "group by ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Oowncode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct  ";
                        // This case writes its own ORDER BY. The final ordering switch receives an
                        // empty selector for codes 89 and 90, so it never adds a second one.
                        lcCmdstring = lcCmdstring + "Order by ";
                        // A blank or null gcReportorder falls back to Fibsacct. Otherwise the
                        // trimmed value must equal "Codewise" exactly, case included, to order by
                        // Oowncode.
                        if (string.IsNullOrWhiteSpace(loVelmera.gcReportorder))
                        {
                            lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct ";
                        }
                        else
                        {
                            switch (loVelmera.gcReportorder.Trim())
                            {
                                case "Codewise":
                                    lcCmdstring = lcCmdstring + "  Ldfibs.Oowncode ";
                                    break;
                                default:
                                    lcCmdstring = lcCmdstring + "  Ldfibs.Fibsacct ";
                                    break;
                            }
                        }
                        break;
                    // Counts Ledger rows per bank account ('Bank Accounts' type) of the firm,
                    // grouped by Oowncode and Fibsacct; fragments again come before the join
                    // conditions.
                    case 90:
                         
                        lcCmdstring = lcCmdstring + "Select Ldfibs.Oowncode as Oowncode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct as Fibsacct, ";
                        lcCmdstring = lcCmdstring + "      Count(*) as nTotalrecords ";
                        lcCmdstring = lcCmdstring + "From Ldfibs Ldfibs,Ledger Ledger ";
                        lcCmdstring = lcCmdstring + "     Where Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + tcMainstring + tcSubstring ;
                        lcCmdstring = lcCmdstring + "       and Ldfibs.Firmnumber=Ledger.Firmnumber and ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.Oowncode=Ledger.Oowncode and ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.Fibstype='Bank Accounts' ";
                        lcCmdstring = lcCmdstring + "group by ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Oowncode, ";
                        lcCmdstring = lcCmdstring + "      Ldfibs.Fibsacct  ";
                        lcCmdstring = lcCmdstring + "Order by ";
                        // A non-blank tcOrdercriteria is inserted as raw ORDER BY text and takes
                        // precedence over gcReportorder. A null tcOrdercriteria makes Trim throw,
                        // so the call ends in the catch block and returns null.
                        if (!string.IsNullOrWhiteSpace(tcOrdercriteria.Trim()))
                        {
                            lcCmdstring = lcCmdstring +" " + tcOrdercriteria;
                        }
                        else
                        {
                            // Unlike code 89, this branch has no blank check on gcReportorder, so
                            // a null value throws inside Trim and reaches the catch block.
                            switch (loVelmera.gcReportorder.Trim())
                            {
                                case "Codewise":
                                    lcCmdstring = lcCmdstring + "  Ldfibs.Oowncode ";
                                    break;
                                default:
                                    lcCmdstring = lcCmdstring + "  Ldfibs.Fibsacct ";
                                    break;
                            }
                        }
                        break;
                    // UNION ALL of seven groups: dealers, families, subfamilies, branches,
                    // regions, zones and individual clients. Each row has the same twelve columns,
                    // and a cClienttype label tells the groups apart. The group rows fill the
                    // hierarchy columns with ' ' so the column lists line up. UNION ALL keeps
                    // duplicates, so one code can appear under two types.
                    case 99:
                        lcCmdstring = lcCmdstring + "Select Dealer.Fibsacct as cClientname, ";
                        lcCmdstring = lcCmdstring + "       trim(Dealer.Oowncode) as cClientcode, ";
                        lcCmdstring = lcCmdstring + "       'DEALER' as cClienttype, ";
                        lcCmdstring = lcCmdstring + "       ' ' as cDealercode, ";
                        lcCmdstring = lcCmdstring + "       ' ' as cFamily, ";
                        lcCmdstring = lcCmdstring + "       ' ' as cSubfamily, ";
                        lcCmdstring = lcCmdstring + "       ' ' as cBranchcode, ";
                        lcCmdstring = lcCmdstring + "       ' ' as cTeamleader, ";
                        lcCmdstring = lcCmdstring + "       ' ' as cIntroducer, ";
                        lcCmdstring = lcCmdstring + "       ' ' as cRelationshipcode, ";
                        lcCmdstring = lcCmdstring + "       ' '  as cRegioncode, ";
                        lcCmdstring = lcCmdstring + "       ' ' as cZonalcode ";
                        // Dealer rows come from active 'In' clients of the session year linked to
                        // the dealer through Ldfibs.Dealercode. GROUP BY reduces them to one row
                        // per dealer name and trimmed code.
                        lcCmdstring = lcCmdstring + "   From Dealer Dealer , Ldfibs Ldfibs, Accountgensub Accountgensub, Cldetail Cldetail ";
                        lcCmdstring = lcCmdstring + "     Where Dealer.Firmnumber = '" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "        and Dealer.Firmnumber=Ldfibs.Firmnumber ";
                        lcCmdstring = lcCmdstring + "        and Dealer.Oowncode=Ldfibs.Dealercode ";
                        lcCmdstring = lcCmdstring + "        and Ldfibs.Firmnumber=Cldetail.Firmnumber ";
                        lcCmdstring = lcCmdstring + "        and ldfibs.nfinancialyear=Cldetail.nFinancialyear ";
                        lcCmdstring = lcCmdstring + "        and ldfibs.oowncode=Cldetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "        and Cldetail.Active='Y' ";
                        lcCmdstring = lcCmdstring + "        and Ldfibs.Firmnumber=Accountgensub.Firmnumber ";
                        lcCmdstring = lcCmdstring + "        and ldfibs.oowncode=Accountgensub.Oowncode ";
                        // tcMainstring is appended in every one of the seven parts, so its
                        // conditions must be valid wherever it lands; Ldfibs is present in each
                        // FROM list.
                        lcCmdstring = lcCmdstring + "        and ldfibs.nfinancialyear=Accountgensub.nFinancialyear " + tcMainstring;
                        // The year is compared as an unquoted number here. In the other parts the
                        // Ldfibs-to-Cldetail and Ldfibs-to-Accountgensub year joins then carry the
                        // same year through.
                        lcCmdstring = lcCmdstring + "        and Ldfibs.Nfinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcCmdstring = lcCmdstring + "        and Substr(Ldfibs.Code, 1, 2) = 'In' ";
                        // Grouping on the name and trimmed code yields one dealer row for any
                        // number of clients; a dealer with no active 'In' client of the year does
                        // not appear.
                        lcCmdstring = lcCmdstring + "        group by Dealer.Fibsacct,trim(Dealer.Oowncode) ";
                        lcCmdstring = lcCmdstring + "Union all ";
                        lcCmdstring = lcCmdstring + "   Select Family.Fibsacct as cClientname, ";
                        lcCmdstring = lcCmdstring + "          trim(Family.Oowncode) as cClientcode, ";
                        lcCmdstring = lcCmdstring + "          'FAMILY' as cClienttype , ";
                        lcCmdstring = lcCmdstring + "          ' ' as cDealercode, ";
                        lcCmdstring = lcCmdstring + "          ' ' as cFamily, ";
                        lcCmdstring = lcCmdstring + "          ' ' as cSubfamily, ";
                        lcCmdstring = lcCmdstring + "          ' ' as cBranchcode, ";
                        lcCmdstring = lcCmdstring + "          ' ' as cTeamleader, ";
                        lcCmdstring = lcCmdstring + "          ' ' as cIntroducer, ";
                        lcCmdstring = lcCmdstring + "          ' ' as cRelationshipcode, ";
                        lcCmdstring = lcCmdstring + "          ' '  as cRegioncode, ";
                        lcCmdstring = lcCmdstring + "          ' ' as cZonalcode ";
                        // Family rows link through Ldfibs.Family with the same activity, year and
                        // prefix tests as the dealer part.
                        lcCmdstring = lcCmdstring + "    From Family Family, Ldfibs Ldfibs, Accountgensub Accountgensub, Cldetail Cldetail  ";
                        lcCmdstring = lcCmdstring + "         Where Family.Firmnumber = '" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "         and Family.Firmnumber = Ldfibs.Firmnumber ";
                        lcCmdstring = lcCmdstring + "         and Family.Oowncode=Ldfibs.Family  ";
                        lcCmdstring = lcCmdstring + "         and Ldfibs.Firmnumber=Cldetail.Firmnumber ";
                        lcCmdstring = lcCmdstring + "         and ldfibs.nfinancialyear=Cldetail.nFinancialyear ";
                        lcCmdstring = lcCmdstring + "         and ldfibs.oowncode=Cldetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "         and Cldetail.Active='Y' ";
                        lcCmdstring = lcCmdstring + "         and Ldfibs.Firmnumber=Accountgensub.Firmnumber ";
                        lcCmdstring = lcCmdstring + "         and ldfibs.oowncode=Accountgensub.Oowncode ";
                        lcCmdstring = lcCmdstring + "         and ldfibs.nfinancialyear=Accountgensub.nFinancialyear " + tcMainstring;
                        lcCmdstring = lcCmdstring + "         and Ldfibs.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcCmdstring = lcCmdstring + "         and Substr(Ldfibs.Code, 1, 2) = 'In'  ";
                        lcCmdstring = lcCmdstring + "        group by Family.Fibsacct , trim(Family.Oowncode) ";
                        lcCmdstring = lcCmdstring + "Union all ";
                        lcCmdstring = lcCmdstring + "    Select SubFamily.Fibsacct as cClientname, ";
                        // The subfamily code is returned untrimmed, while the other group codes go
                        // through trim, so a padded subfamily code keeps its trailing spaces.
                        lcCmdstring = lcCmdstring + "           SubFamily.Oowncode as cClientcode, ";
                        lcCmdstring = lcCmdstring + "           'SUBFAMILY' as cClienttype , ";
                        lcCmdstring = lcCmdstring + "           ' ' as cDealercode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cFamily, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cSubfamily, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cBranchcode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cTeamleader, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cIntroducer, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cRelationshipcode, ";
                        lcCmdstring = lcCmdstring + "           ' '  as cRegioncode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cZonalcode ";
                        lcCmdstring = lcCmdstring + "      From SubFamily SubFamily, Ldfibs Ldfibs, Accountgensub Accountgensub, Cldetail Cldetail  ";
                        lcCmdstring = lcCmdstring + "           Where SubFamily.Firmnumber = '" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "               and SubFamily.Firmnumber=Ldfibs.Firmnumber ";
                        lcCmdstring = lcCmdstring + "               and SubFamily.Oowncode=Ldfibs.Subfamily ";
                        lcCmdstring = lcCmdstring + "               and Ldfibs.Firmnumber=Cldetail.Firmnumber ";
                        lcCmdstring = lcCmdstring + "               and ldfibs.nfinancialyear=Cldetail.nFinancialyear ";
                        lcCmdstring = lcCmdstring + "               and ldfibs.oowncode=Cldetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "               and Cldetail.Active='Y' ";
                        lcCmdstring = lcCmdstring + "               and Ldfibs.Firmnumber=Accountgensub.Firmnumber ";
                        lcCmdstring = lcCmdstring + "               and ldfibs.oowncode=Accountgensub.Oowncode ";
                        lcCmdstring = lcCmdstring + "               and ldfibs.nfinancialyear=Accountgensub.nFinancialyear " + tcMainstring;
                        lcCmdstring = lcCmdstring + "               and Ldfibs.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcCmdstring = lcCmdstring + "               and Substr(Ldfibs.Code, 1, 2) = 'In' ";
                        lcCmdstring = lcCmdstring + "        group by SubFamily.Fibsacct ,SubFamily.Oowncode  ";
                        lcCmdstring = lcCmdstring + "Union all ";
                        // Branch rows come from Branch.Branchname and the trimmed Branchcode,
                        // linked through Ldfibs.Brcode.
                        lcCmdstring = lcCmdstring + "    Select Branch.Branchname as cClientname, ";
                        lcCmdstring = lcCmdstring + "           trim(Branch.Branchcode) as cClientcode, ";
                        lcCmdstring = lcCmdstring + "           'BRANCH' as cClienttype , ";
                        lcCmdstring = lcCmdstring + "           ' ' as cDealercode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cFamily, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cSubfamily, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cBranchcode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cTeamleader, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cIntroducer, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cRelationshipcode, ";
                        lcCmdstring = lcCmdstring + "           ' '  as cRegioncode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cZonalcode ";
                        lcCmdstring = lcCmdstring + "       From Branch Branch , Ldfibs Ldfibs, Accountgensub Accountgensub, Cldetail Cldetail  ";
                        lcCmdstring = lcCmdstring + "            Where Branch.Firmnumber = '" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "               and Branch.Firmnumber=Ldfibs.Firmnumber ";
                        lcCmdstring = lcCmdstring + "               and Branch.Branchcode=Ldfibs.Brcode ";
                        lcCmdstring = lcCmdstring + "               and Ldfibs.Firmnumber=Cldetail.Firmnumber ";
                        lcCmdstring = lcCmdstring + "               and ldfibs.nfinancialyear=Cldetail.nFinancialyear ";
                        lcCmdstring = lcCmdstring + "               and ldfibs.oowncode=Cldetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "               and Cldetail.Active='Y' ";
                        lcCmdstring = lcCmdstring + "            and Ldfibs.Firmnumber=Accountgensub.Firmnumber ";
                        lcCmdstring = lcCmdstring + "            and ldfibs.oowncode=Accountgensub.Oowncode ";
                        lcCmdstring = lcCmdstring + "            and ldfibs.nfinancialyear=Accountgensub.Nfinancialyear " + tcMainstring;
                        lcCmdstring = lcCmdstring + "            and Ldfibs.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcCmdstring = lcCmdstring + "            and Substr(Ldfibs.Code, 1, 2) = 'In'  ";
                        lcCmdstring = lcCmdstring + "        group by Branch.Branchname  ,trim(Branch.Branchcode) ";
                        lcCmdstring = lcCmdstring + "Union all ";
                        // Region rows reach clients through Branch.cRocode, so a region is listed
                        // only when one of its branches has an active 'In' client of the year.
                        lcCmdstring = lcCmdstring + "    Select tblRegionmaster.cRoname as cClientname, ";
                        lcCmdstring = lcCmdstring + "           trim(tblRegionmaster.cRocode) as cClientcode, ";
                        lcCmdstring = lcCmdstring + "           'REGION' as cClienttype , ";
                        lcCmdstring = lcCmdstring + "           ' ' as cDealercode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cFamily, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cSubfamily, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cBranchcode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cTeamleader, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cIntroducer, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cRelationshipcode, ";
                        lcCmdstring = lcCmdstring + "           ' '  as cRegioncode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cZonalcode ";
                        // The region part joins five tables; Branch supplies both the region link
                        // and the client link.
                        lcCmdstring = lcCmdstring + "       From tblRegionmaster tblRegionmaster, Branch Branch, Ldfibs Ldfibs, Accountgensub Accountgensub, Cldetail Cldetail  ";
                        lcCmdstring = lcCmdstring + "            Where tblRegionmaster.cFirmnumber = '" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "      and tblRegionmaster.cFirmnumber=Branch.Firmnumber ";
                        lcCmdstring = lcCmdstring + "            and tblRegionmaster.cRocode=Branch.cRocode ";
                        lcCmdstring = lcCmdstring + "            and Branch.Branchcode=Ldfibs.brcode ";
                        lcCmdstring = lcCmdstring + "            and Branch.Firmnumber=Ldfibs.firmnumber ";
                        lcCmdstring = lcCmdstring + "            and Ldfibs.Firmnumber=Cldetail.Firmnumber ";
                        lcCmdstring = lcCmdstring + "            and ldfibs.nfinancialyear=Cldetail.nFinancialyear ";
                        lcCmdstring = lcCmdstring + "            and ldfibs.oowncode=Cldetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "            and Cldetail.Active='Y' ";
                        lcCmdstring = lcCmdstring + "            and Ldfibs.Firmnumber=Accountgensub.Firmnumber ";
                        lcCmdstring = lcCmdstring + "            and ldfibs.oowncode=Accountgensub.Oowncode ";
                        lcCmdstring = lcCmdstring + "            and ldfibs.nfinancialyear=Accountgensub.nFinancialyear " + tcMainstring;
                        lcCmdstring = lcCmdstring + "            and Substr(Ldfibs.Code, 1, 2) = 'In' ";
                        lcCmdstring = lcCmdstring + "            and Ldfibs.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcCmdstring = lcCmdstring + "        group by tblRegionmaster.cRoname  ,trim(tblRegionmaster.cRocode)  ";
                        lcCmdstring = lcCmdstring + "Union all ";
                        // Zone rows add one more hop: zone to region through cZocode, region to
                        // branch through cRocode, and branch to client.
                        lcCmdstring = lcCmdstring + "    Select tblZonalmaster.cZoname as cClientname, ";
                        lcCmdstring = lcCmdstring + "           trim(tblZonalmaster.cZocode) as cClientcode, ";
                        lcCmdstring = lcCmdstring + "           'ZONE' as cClienttype , ";
                        lcCmdstring = lcCmdstring + "           ' ' as cDealercode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cFamily, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cSubfamily, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cBranchcode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cTeamleader, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cIntroducer, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cRelationshipcode, ";
                        lcCmdstring = lcCmdstring + "           ' '  as cRegioncode, ";
                        lcCmdstring = lcCmdstring + "           ' ' as cZonalcode ";
                        // The year and prefix tests are written after tcMainstring in this part
                        // too, so tcMainstring may not end the WHERE clause.
                        lcCmdstring = lcCmdstring + "      From tblZonalmaster tblZonalmaster, Ldfibs Ldfibs, Accountgensub Accountgensub, ";
                        lcCmdstring = lcCmdstring + "            Branch Branch, tblRegionmaster tblRegionmaster, Cldetail Cldetail  ";
                        lcCmdstring = lcCmdstring + "           Where tblZonalmaster.cFirmnumber = '" + loVelmera.gcFirmnumber + "' ";
                        lcCmdstring = lcCmdstring + "             and tblZonalmaster.cFirmnumber=tblRegionmaster.cFirmnumber ";
                        lcCmdstring = lcCmdstring + "             and tblZonalmaster.cZocode=tblRegionmaster.cZocode ";
                        lcCmdstring = lcCmdstring + "             and tblRegionmaster.cFirmnumber=Branch.Firmnumber ";
                        lcCmdstring = lcCmdstring + "             and tblRegionmaster.cRocode=Branch.cRocode ";
                        lcCmdstring = lcCmdstring + "             and Branch.Branchcode=Ldfibs.brcode ";
                        lcCmdstring = lcCmdstring + "             and Branch.Firmnumber=ldfibs.firmnumber ";
                        lcCmdstring = lcCmdstring + "             and Ldfibs.Firmnumber=Cldetail.Firmnumber ";
                        lcCmdstring = lcCmdstring + "             and ldfibs.nfinancialyear=Cldetail.nFinancialyear ";
                        lcCmdstring = lcCmdstring + "             and ldfibs.oowncode=Cldetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "             and Cldetail.Active='Y' ";
                        lcCmdstring = lcCmdstring + "             and Ldfibs.Firmnumber=Accountgensub.Firmnumber ";
                        lcCmdstring = lcCmdstring + "             and ldfibs.oowncode=Accountgensub.Oowncode ";
                        lcCmdstring = lcCmdstring + "             and ldfibs.nfinancialyear=Accountgensub.nFinancialyear " + tcMainstring;
                        lcCmdstring = lcCmdstring + "             and Ldfibs.Nfinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcCmdstring = lcCmdstring + "             and Substr(Ldfibs.Code, 1, 2) = 'In' ";
                        lcCmdstring = lcCmdstring + "        group by tblZonalmaster.cZoname  ,trim(tblZonalmaster.cZocode)  ";
                        lcCmdstring = lcCmdstring + "Union all ";
                        // The optimizer hint names both tables, but only Ldfibs appears in this
                        // part's FROM list.
                        lcCmdstring = lcCmdstring + "    Select /*+ FULL(Ldfibs) FULL(Accountaddressdetail) */ ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.Fibsacct as cClientname, ";
                        // Client rows use the trimmed cTermcode as cClientcode, not Oowncode, and
                        // carry their real dealer, family, subfamily, branch, team leader,
                        // introducer and relationship codes.
                        lcCmdstring = lcCmdstring + "           trim(Ldfibs.cTermcode) as cClientcode, ";
                        lcCmdstring = lcCmdstring + "           'CLIENT' as cClienttype , ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.Dealercode as cDealercode, ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.Family as cFamily, ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.Subfamily as cSubfamily, ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.Brcode as cBranchcode, ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.Cteamleader as cTeamleader, ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.cIntroducercode as cIntroducer, ";
                        lcCmdstring = lcCmdstring + "           Ldfibs.cRelationshipcode as cRelationshipcode, ";
                        // Region and zone codes for a client come from its branch's cRocode and
                        // that region's cZocode. A client whose branch has no region row is
                        // dropped by the inner joins.
                        lcCmdstring = lcCmdstring + "           Branch.cRocode  as cRegioncode, ";
                        lcCmdstring = lcCmdstring + "           tblregionmaster.cZocode as cZonalcode ";
                        lcCmdstring = lcCmdstring + "      From Ldfibs Ldfibs, Accountgensub Accountgensub , ";
                        lcCmdstring = lcCmdstring + "           Branch Branch, tblRegionmaster tblregionmaster, Cldetail Cldetail ";
                        // The client part is not grouped, so it returns one row per matching
                        // Ldfibs, Accountgensub and Cldetail combination.
                        lcCmdstring = lcCmdstring + "           Where Ldfibs.Firmnumber = Accountgensub.Firmnumber ";
                        lcCmdstring = lcCmdstring + "                 and Ldfibs.Oowncode = Accountgensub.Oowncode ";
                        lcCmdstring = lcCmdstring + "                 and Substr(Ldfibs.Code, 1, 2) = 'In' ";
                        lcCmdstring = lcCmdstring + "                 and Ldfibs.Firmnumber = '" + loVelmera.gcFirmnumber + "' " + tcMainstring;
                        // The year test is on Accountgensub here, while the other parts test
                        // Ldfibs.nFinancialyear; the Cldetail year join links the two.
                        lcCmdstring = lcCmdstring + "                 and Accountgensub.nFinancialyear = " + loVelmera.gnFinancialyear + " ";
                        lcCmdstring = lcCmdstring + "                 and Ldfibs.Firmnumber=Cldetail.Firmnumber ";
                        lcCmdstring = lcCmdstring + "                 and Ldfibs.nfinancialyear=Cldetail.nFinancialyear ";
                        lcCmdstring = lcCmdstring + "                 and Ldfibs.oowncode=Cldetail.Oowncode ";
                        lcCmdstring = lcCmdstring + "                 and Cldetail.Active='Y' ";
                        lcCmdstring = lcCmdstring + "                 and Ldfibs.Firmnumber=Branch.Firmnumber ";
                        lcCmdstring = lcCmdstring + "                 and Ldfibs.Firmnumber=tblregionmaster.cfirmnumber ";
                        lcCmdstring = lcCmdstring + "                 and Ldfibs.Brcode=Branch.Branchcode ";
                        // Nothing is grouped or ordered by this case itself. The positional ORDER
                        // BY from the final switch applies to the whole UNION ALL, where column 1
                        // is cClientname and column 2 is cClientcode.
                        lcCmdstring = lcCmdstring + "                 and Branch.cRocode=tblregionmaster.crocode ";
                        break;
                    // No SQL is written for an unlisted code; lcCmdstring then holds only what the
                    // ordering switch appends.
                    default:
                        break;
                }

                    // Codes 89 and 90 force the empty selector because they already end with ORDER
                    // BY. For other codes a null tcOrdercriteria matches no case and falls to the
                    // default. The match is exact and case-sensitive, so "fibsacct" adds no order.
                    switch ((Math.Abs(tnAngleselection) == 89 || Math.Abs(tnAngleselection) == 90) ? "" : tcOrdercriteria)
                    {
                        // Positional order uses whatever sits in column 2. For most cases that is
                        // Fibsacct, but code 45 sorts by Brcode, code 47 by Code and code 99 by
                        // cClientcode.
                        case "FIBSACCT":
                            lcCmdstring = lcCmdstring + "  Order by 2 ";
                            break;
                        // Column 1 is Oowncode for most cases, but code 85 puts Cldp.Dpcode there
                        // and code 99 puts cClientname there.
                        case "OOWNCODE":
                            lcCmdstring = lcCmdstring + "  Order by 1 ";
                            break;
                        default:
                            // The default adds only a space. The fixed orders written by codes 21,
                            // 23 and 41, and the grouped counts of 89 and 90, therefore stay as
                            // they are.
                            lcCmdstring = lcCmdstring + " ";
                            break;
                    }
                    // A new adapter replaces any earlier one stored on loVelmera. It runs the
                    // assembled text on the shared connection, which stays open after Fill because
                    // it was already open.
                    loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcCmdstring, loVelmera.gcConn);
                    // Fill creates the table's columns from the query's aliases, since lotable was
                    // empty, and adds one row per result row.
                    loVelmera.moDataadapter.Fill(lotable);
                    // Success status carries the row count; 42 rows give "99~42", and an empty
                    // result still succeeds as "99~0".
                    loVelmera.gcErrormessage = "99~" + lotable.Rows.Count.ToString();
                    return lotable;
                
            }
            catch (Exception e)
            {
                // Stays 0 when the stack trace has no line information, and the message then
                // reports "Line : 0".
                lnResult = 0;
                // Stack traces include ":line" only when line information is available for a
                // frame. Without it the number is not parsed.
                if (System.Text.RegularExpressions.Regex.IsMatch(e.StackTrace, ":line"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(e.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnResult);
                    }
                }
                // Produces text such as "01~Error Description : <message>", a newline, then
                // "Method : getClientlisttableLine : 245", since GetCurrentMethod returns this
                // method's name.
                loVelmera.gcErrormessage = "01~Error Description : " + e.Message + System.Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnResult;
                // Any exception closes the shared connection, so later calls fail the connection
                // guard until the caller reopens it.
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Passes the method name, stack trace, status text, firm, user id joined to the
                // login IP address, and the SQL text built so far. A failure during the fill
                // therefore logs the full query.
                loVelmera.WriteToErrorLog("getClientlisttable", e.StackTrace.ToString(), loVelmera.gcErrormessage.ToString(),
                                                              loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcCmdstring);
                // Callers see null and read the cause from loVelmera.gcErrormessage, which begins
                // with "01~".
                return null;
            }
        }



    }
}
