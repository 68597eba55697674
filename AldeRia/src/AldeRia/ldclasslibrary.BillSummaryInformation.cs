/*
 * Builds one of several Oracle SELECT statements over bill summary rows (Billsum), runs it and
 * returns the rows as a DataTable. getBillsummaryInformation first stops if it runs as a 32-bit
 * process on a 64-bit OS or if loVelmera has no open connection. It then builds optional SQL
 * filter pieces for branch, exchange, book type and Vallan range, and picks a query shape from the
 * absolute value of tnAngleselection. The query is filled through an OracleDataAdapter kept on
 * loVelmera, and loVelmera.gcErrormessage reports the outcome: "99~" with the row count on
 * success, or "01~" with a description when null is returned. EscapeSqlstring doubles single
 * quotes in the exchange and book type codes before they are quoted into the SQL.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
namespace AldeRia
{
	public partial class ldclasslibrary 
	{
		/// <summary>
		/// Returns the rows for the chosen query shape, or null when a precondition fails or the
		/// query throws, so callers must test for null and read loVelmera.gcErrormessage.
		/// tnEntireexchange and tnEntirebooktype act as flags, where 0 means filter to
		/// tcExchangecode or tcBooktypecode. tcMainstring is appended verbatim as extra WHERE text
		/// in every shape, so it has to begin with its own connector such as " and ", or be empty.
		/// Only selectors 4 and 12 use tdStartdate and tdEnddate.
		/// </summary>
		public DataTable getBillsummaryInformation(int tnEntireexchange,string tcExchangecode,int tnEntirebooktype,string tcBooktypecode,
			int tnStartvallan,int tnEndvallan,int tnAngleselection,
			int tnDatasessionid,string tcBackend,string tcDbfalias,
			string tcMainstring,
			Velmera.ldclasslibrary loVelmera,DateTime tdStartdate,DateTime tdEnddate)
		{
			// Declared outside the try so the catch block can pass whatever SQL text was built so
			// far to the error log.
			var lcSqlstring=string.Empty;			
			
			string lcExchangecode, lcBooktypecode, lcVallan;
			var ldDatatable=new DataTable();
			string lcBranchstring="";


			try
			{
				
				// A 32-bit process on a 64-bit OS is rejected before any query is built: the
				// connection is closed and null is returned with an "01~" message.
				if (Environment.Is64BitOperatingSystem && ! Environment.Is64BitProcess)
				{
					loVelmera.gcErrormessage="01~64 Bit Dll is required to run on 64 bit Operating System.";
					if (loVelmera.gcConn.State == ConnectionState.Open)
					{				
						loVelmera.gcConn.Close();
					}
					return null;
				}

				// The method never opens the connection itself, so the caller must have opened
				// loVelmera.gcConn first or null comes back with an "01~" message. The catch block
				// closes the connection, so after a failed call every later call stops here until
				// the caller reconnects.
				if (loVelmera.gcConn.State != ConnectionState.Open)
				{
					loVelmera.gcErrormessage="01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
					return null;
				}

				// These two codes are later placed inside single-quoted SQL literals, where an
				// embedded quote must be doubled to stay part of the value.
				tcExchangecode=EscapeSqlstring(tcExchangecode);
				tcBooktypecode=EscapeSqlstring(tcBooktypecode);

				// Every piece starts empty, so a filter that is not switched on below adds nothing
				// to the concatenated WHERE clause.
				lcExchangecode=string.Empty;
				lcBooktypecode=string.Empty;
				lcVallan=string.Empty;
				ldDatatable=new DataTable();
				lcBranchstring="";
				// The branch restriction applies only when gcBranchid starts with "T" and is not
				// exactly "TCPIP". Otherwise lcBranchstring stays empty and rows from all branches
				// are returned.
				if (loVelmera.gcBranchid.Substring(0,1)=="T" && loVelmera.gcBranchid != "TCPIP")
				{
					// Picks which table's Brcode to compare. Absolute selectors 1, 4, 5, 6 and 7,
					// and the values 9 and 12 as given, use Billsum.Brcode. All other selectors
					// use Ldfibs.Brcode, which fits the queries that join Ldfibs.
					if ( Math.Abs(tnAngleselection)==1 || Math.Abs(tnAngleselection)==4 || Math.Abs(tnAngleselection)==5 || tnAngleselection==9 || Math.Abs(tnAngleselection)==6 || Math.Abs(tnAngleselection)==7 || tnAngleselection==12)
					{
						// When gnSubho is 1, the filter is an OR list over the codes in
						// gaSubbranchho. Otherwise it is a single equality on gcBranchcode.
						if ( loVelmera.gnSubho == 1 )
						{
							int i;
							lcBranchstring=" and ( ";

							// Builds the OR list and closes the parenthesis either after the last
							// element or as soon as the next element is blank after trimming,
							// which ends the list early. Example: {"B1","B2",""} gives " and (
							// Billsum.Brcode ='B1'  or  Billsum.Brcode ='B2' )", with the loop
							// stopping at index 1 when it sees the blank third entry.
							for (i=0; i<= loVelmera.gaSubbranchho.Length-1;i++)
							{
								lcBranchstring=lcBranchstring+ " Billsum.Brcode ='" + loVelmera.gaSubbranchho[i] + "' ";
								// The parenthesis closes on the last element. The look-ahead test
								// that follows then fails because i+1 is past the end, so nothing
								// more is appended.
								if ( i == loVelmera.gaSubbranchho.Length-1)
								{
									lcBranchstring=lcBranchstring+")";
								}
								// The look-ahead chooses between adding another OR term and ending
								// the list, and the break keeps blank trailing slots out as empty
								// comparisons.
								if ( i+1 <= loVelmera.gaSubbranchho.Length-1)
								{
									if( loVelmera.gaSubbranchho[i+1].Trim() != string.Empty)
									{
										lcBranchstring=lcBranchstring+" or ";
									}
									else
									{
										lcBranchstring=lcBranchstring+")";
										break;
									}
								}						
							}
						}
						else
						{
							lcBranchstring=" and Billsum.Brcode='" + loVelmera.gcBranchcode + "' ";
						}
					}
					else
					{		
						// Same OR-list construction as the Billsum branch, including the early
						// stop at a blank entry, but it compares Ldfibs.Brcode.
						if ( loVelmera.gnSubho == 1 )
						{
							int i;
							lcBranchstring=" and ( ";
							for (i=0; i<= loVelmera.gaSubbranchho.Length-1;i++)
							{
								lcBranchstring=lcBranchstring+ " Ldfibs.Brcode ='" + loVelmera.gaSubbranchho[i] + "' ";
								if ( i == loVelmera.gaSubbranchho.Length-1)
								{
									lcBranchstring=lcBranchstring+")";
								}
								if ( i+1 <= loVelmera.gaSubbranchho.Length-1)
								{
									if( loVelmera.gaSubbranchho[i+1].Trim() != string.Empty)
									{
										lcBranchstring=lcBranchstring+" or ";
									}
									else
									{
										lcBranchstring=lcBranchstring+")";
										break;
									}
								}						
							}
						}
						else
						{
							// Single-branch form against Ldfibs, used by the selectors whose
							// queries join Ldfibs.
							lcBranchstring=" and ldfibs.Brcode='" + loVelmera.gcBranchcode + "' ";
						}
					}				
				}
				
				
				// The exchange, book type and Vallan pieces built here are used only by selectors
				// 4, 5, 6, 7 and 12. The other shapes write their own fixed equalities on
				// tcExchangecode, tcBooktypecode and tnStartvallan. An exchange filter is added
				// only when tnEntireexchange is 0.
				lcExchangecode=tnEntireexchange==0 ? " and Billsum.Exchcode='" + tcExchangecode + "' " : "";
				// A book type filter needs both tnEntireexchange and tnEntirebooktype to be 0.
				// Selector 7 always gets it, whatever the flags say.
				lcBooktypecode=(tnEntireexchange==0 &&  tnEntirebooktype==0) || Math.Abs(tnAngleselection)==7 ? " and Billsum.Egroup='" + tcBooktypecode + "' " : "";
				// For selector 6 across all exchanges or all book types, the book type equality is
				// replaced by a condition that excludes the groups 'FU' and 'FB'.
				if (Math.Abs(tnAngleselection)==6 && (tnEntireexchange==1 || tnEntirebooktype==1) )
				{
					lcBooktypecode=" and Billsum.Egroup!='FU' and Billsum.Egroup!='FB' ";
				}
				
				
				lcVallan="";
				// The Vallan filter needs a specific exchange and two nonzero bounds, or selector
				// 7, which always gets it even when the bounds are zero. Equal bounds give an
				// equality: 5 and 5 give " and Billsum.Vallan=5 ". Unequal bounds give a range: 3
				// and 8 give " and Billsum.Vallan>=3 and Billsum.Vallan<=8 ".
				if ((tnEntireexchange==0 && tnStartvallan!=0 && tnEndvallan!=0) || Math.Abs( tnAngleselection)==7)
				{
					if (tnStartvallan==tnEndvallan)
					{
						lcVallan=" and Billsum.Vallan="+ tnStartvallan + " ";
					}
					else
					{
						lcVallan=" and Billsum.Vallan>="+ tnStartvallan + " and Billsum.Vallan<="+ tnEndvallan + " ";
					}
				}

				
				// The sign of tnAngleselection is dropped here, so -4 and 4 build the same query.
				switch (Math.Abs( tnAngleselection))
				{

					// Selectors 1 and 9 return bill numbers, dates and Lastnumber for one
					// exchange, book type and single Vallan, taken straight from the parameters
					// rather than from the optional filter pieces.
					case 1:
					case 9:
						lcSqlstring="Select Billsum.Code as Code, ";
						lcSqlstring=lcSqlstring+"      Billsum.Billnumber as Billnumber,  ";
						lcSqlstring=lcSqlstring+"      Billsum.Billdate as Billdate, ";
						lcSqlstring=lcSqlstring+"      Billsum.Lastnumber as Lastnumber ";
						lcSqlstring=lcSqlstring+"From Billsum Billsum  ";
						lcSqlstring=lcSqlstring+"     Where Billsum.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
						lcSqlstring=lcSqlstring+"       and Billsum.Exchcode='" + tcExchangecode + "' ";
						lcSqlstring=lcSqlstring+"       and Billsum.Egroup='" + tcBooktypecode + "' ";
						lcSqlstring=lcSqlstring+"       and Billsum.Vallan="+ tnStartvallan + " " ;
						// The branch filter follows tcMainstring directly, so tcMainstring must
						// end with whitespace or be empty for the two to stay apart.
						lcSqlstring=lcSqlstring+ tcMainstring + lcBranchstring;
						break;
					// Selectors 2, 3, 8, 10 and 11 share one layout: Ldfibs is joined to Billsum
					// on the own code for one exchange, book type and Vallan. They differ in which
					// Ldfibs column is returned as Subcode and in whether rows where that column
					// is blank are dropped. Here Subcode comes from Ldfibs.Subcode.
					case 2:
						lcSqlstring="Select Ldfibs.Subcode as Subcode,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Code as Oowncode,Ldfibs.Fibsacct as Fibsacct,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Billnumber as Billnumber,Billsum.Billdamount as Billdamount,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Billcamount as Billcamount,Billsum.Drmargin as Drmargin,Billsum.Crmargin as Crmargin,  ";
                        lcSqlstring = lcSqlstring + "Billsum.Billdate as Billdate,Billsum.nProductcode as nProductcode  ";
                        lcSqlstring = lcSqlstring + "from Ldfibs Ldfibs,Billsum Billsum Where Billsum.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcSqlstring = lcSqlstring + "And Billsum.Exchcode='" + tcExchangecode + "' and Billsum.Egroup='" + tcBooktypecode + "'  ";
                        // tcMainstring sits between two conditions here, so it has to end with
                        // whitespace as well as begin with a connector.
                        lcSqlstring = lcSqlstring + "And Billsum.Vallan=" + tnStartvallan + " " + tcMainstring;
                        // The comparison with a string of ten spaces drops rows whose
                        // Ldfibs.Subcode holds exactly that value.
                        lcSqlstring = lcSqlstring + "and Billsum.Code=Ldfibs.Oowncode and Ldfibs.Subcode!='          '  ";
                        lcSqlstring=lcSqlstring+ "and Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcBranchstring;
						break;
					// Same as selector 2, but Subcode is taken from Ldfibs.Family, and rows whose
					// Family is ten spaces are dropped.
					case 3:
						lcSqlstring="Select Ldfibs.Family as Subcode,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Code as Oowncode,Ldfibs.Fibsacct as Fibsacct,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Billnumber as Billnumber,Billsum.Billdamount as Billdamount,  ";
						lcSqlstring=lcSqlstring+ " Billsum.Billcamount as Billcamount,Billsum.Drmargin as Drmargin,Billsum.Crmargin as Crmargin,  ";
                        lcSqlstring = lcSqlstring + "Billsum.Billdate as Billdate,Billsum.nProductcode as nProductcode  ";
                        lcSqlstring = lcSqlstring + " from Ldfibs Ldfibs,Billsum Billsum Where Billsum.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcSqlstring = lcSqlstring + "And Billsum.Exchcode='" + tcExchangecode + "' and Billsum.Egroup='" + tcBooktypecode + "'  ";
                        lcSqlstring = lcSqlstring + "And Billsum.Vallan=" + tnStartvallan + " " + tcMainstring;
                        lcSqlstring = lcSqlstring + "and Billsum.Code=Ldfibs.Oowncode and Ldfibs.Family!='          '  ";
                        lcSqlstring=lcSqlstring+ "and Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcBranchstring;
						break;
                    // Selector 4 is the detailed shape. It returns bill amounts, margins and the
                    // settlement opening date, plus the client's branch, region, zone, family,
                    // dealer and management chain. The inner joins on Exgroup, Ldfibs and Settle
                    // drop any bill with no match there. Every lookup table is a left outer join,
                    // so a missing master row only yields null names.
                    case 4:
                        lcSqlstring = "Select Billsum.Code as cClientcode, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.Fibsacct as cCliename, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.Brcode as cBrcode, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.cTermcode as cTermcode, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.Dealercode as cDealercode, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.Family as cFamily, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.cTeamleader as cTeamleader, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.cIntroducercode as cIntroducercode, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.cRelationshipcode as cRelationshipcode, ";
                        // Trim removes surrounding spaces from the codes and names read from the
                        // master tables before they are returned.
                        lcSqlstring = lcSqlstring + "      Trim(tblRegionmaster.cRocode) as cRegioncode, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblRegionmaster.cRoname) as cRegionname, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblZonalmaster.cZocode) as cZonalcode, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblZonalmaster.cZoname) as cZonalname, ";
                        lcSqlstring = lcSqlstring + "      Trim(Branch.Branchname) as cBranchname, ";
                        lcSqlstring = lcSqlstring + "      Trim(Family.Fibsacct) as cFamilyname, ";
                        lcSqlstring = lcSqlstring + "      Trim(SubFamily.Fibsacct) as cSubFamilyname, ";
                        lcSqlstring = lcSqlstring + "      Trim(Dealer.Fibsacct) as cDealername, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblTeamLeader.cTeamleadername) as cTeamleadername, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblIntroducer.cIntroducername) as cIntroducername, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblRelationship.cRelationshipname) as cRelationshipname, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblNationalhead.cNationalheadcode) as cNationalheadcode, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblNationalhead.cNationalheadname) as cNationalheadname, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblRegionalhead.cRegionalheadcode) as cRegionalheadcode, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblRegionalhead.cRegionalheadname) as cRegionalheadname, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblRegionalmanager.cRegionalmanagercode) as cRegionalmanagercode, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblRegionalmanager.cRegionalmanagername) as cRegionalmanagername, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblAreamanager.cAreamanagercode) as cAreamanagercode, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblAreamanager.cAreamanagername) as cAreamanagername, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblBranchmanager.cBranchmanagercode) as cBranchmanagercode, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblBranchmanager.cBranchmanagername) as cBranchmanagername, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblClusterhead.cClusterheadcode) as cClusterheadcode, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblClusterhead.cClusterheadname) as cClusterheadname, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblTeammanager.cTeammanagercode) as cTeammanagercode, ";
                        lcSqlstring = lcSqlstring + "      Trim(tblTeammanager.cTeammanagername) as cTeammanagername, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Exchcode as cExchcode,  ";
						lcSqlstring=lcSqlstring+ "      Exgroup.Booktype as cBooktype, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Egroup as cBooktypecode,  ";
                        lcSqlstring = lcSqlstring + "      Billsum.Vallan as nVallan, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Billnumber as cBillnumber, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Billdate as dBilldate,  ";
                        lcSqlstring = lcSqlstring + "      Settle.Op_date as dOpeningdate, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Billdamount as nBilldamount, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Billcamount as nBillcamount,  ";
                        lcSqlstring = lcSqlstring + "      Billsum.Drmargin as nDrmargin, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Crmargin as nCrmargin, ";
                        lcSqlstring = lcSqlstring + "      Billsum.nProductcode as nProductcode, ";
                        lcSqlstring = lcSqlstring + "      tblProduct.cProductdescription as cProductdescription ";
                        lcSqlstring = lcSqlstring + "From Billsum Billsum ";
                        lcSqlstring = lcSqlstring + "     Inner Join Exgroup Exgroup ";
                        lcSqlstring = lcSqlstring + "        On Billsum.Firmnumber=Exgroup.Firmnumber ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Exchcode=Exgroup.Code ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Egroup=Exgroup.Groupcode ";
                        lcSqlstring = lcSqlstring + "     Inner Join Ldfibs Ldfibs ";
                        lcSqlstring = lcSqlstring + "        On Billsum.Firmnumber=Ldfibs.Firmnumber ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Code=Ldfibs.Oowncode ";
                        // Ldfibs, Settle and most lookup tables are limited to
                        // loVelmera.gnFinancialyear, which is written into the SQL text as a
                        // number.
                        lcSqlstring = lcSqlstring + "       and Ldfibs.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblProduct tblProduct ";
                        lcSqlstring = lcSqlstring + "        On Billsum.Firmnumber=tblProduct.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and Billsum.nProductcode=tblProduct.nProductcode ";
                        lcSqlstring = lcSqlstring + "     Inner Join Settle Settle ";
                        lcSqlstring = lcSqlstring + "        On Billsum.Firmnumber=Settle.Firmnumber ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Exchcode=Settle.Exchcode ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Egroup=Settle.Groupcode ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Vallan=Settle.Vallan ";
                        lcSqlstring = lcSqlstring + "       and Settle.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        // Branch, region and zone are chained: the zone is found through the
                        // region, and the region through the client's branch.
                        lcSqlstring = lcSqlstring + "     Left Outer join Branch Branch ";
                        lcSqlstring = lcSqlstring + "        On Ldfibs.Firmnumber=Branch.Firmnumber ";
                        lcSqlstring = lcSqlstring + "       and Ldfibs.Brcode=Branch.Branchcode ";
                        lcSqlstring = lcSqlstring + "     Left Outer join tblRegionmaster tblRegionmaster ";
                        lcSqlstring = lcSqlstring + "        On Branch.Firmnumber=tblRegionmaster.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and Branch.cRocode=tblRegionmaster.cRocode ";
                        lcSqlstring = lcSqlstring + "     Left Outer join tblZonalmaster tblZonalmaster ";
                        lcSqlstring = lcSqlstring + "        On tblRegionmaster.cFirmnumber=tblZonalmaster.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and tblRegionmaster.cZocode=tblZonalmaster.cZocode ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join Family Family ";
                        lcSqlstring = lcSqlstring + "        On Ldfibs.Firmnumber=Family.Firmnumber ";
                        lcSqlstring = lcSqlstring + "       and Ldfibs.Family=Family.Oowncode ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join SubFamily SubFamily ";
                        lcSqlstring = lcSqlstring + "        On Ldfibs.Firmnumber=SubFamily.Firmnumber ";
                        lcSqlstring = lcSqlstring + "       and Ldfibs.SubFamily=SubFamily.Oowncode ";
                        lcSqlstring = lcSqlstring + "       and SubFamily.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join Dealer Dealer ";
                        lcSqlstring = lcSqlstring + "        On Ldfibs.Firmnumber=Dealer.Firmnumber ";
                        lcSqlstring = lcSqlstring + "       and Ldfibs.Dealercode=Dealer.Oowncode ";
                        lcSqlstring = lcSqlstring + "       and Dealer.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblTeamleader tblTeamleader ";
                        lcSqlstring = lcSqlstring + "        On Ldfibs.Firmnumber=tblTeamleader.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and Ldfibs.cTeamleader=tblTeamleader.cTeamleadercode ";
                        lcSqlstring = lcSqlstring + "       and tblTeamLeader.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblIntroducer tblIntroducer ";
                        lcSqlstring = lcSqlstring + "        On Ldfibs.Firmnumber=tblIntroducer.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and Ldfibs.cIntroducercode=tblIntroducer.cIntroducercode ";
                        lcSqlstring = lcSqlstring + "       and tblIntroducer.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblRelationship tblRelationship ";
                        lcSqlstring = lcSqlstring + "        On Ldfibs.Firmnumber=tblRelationship.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and Ldfibs.cRelationshipcode=tblRelationship.cRelationshipcode ";
                        lcSqlstring = lcSqlstring + "       and tblRelationship.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        // The management chain is followed one link at a time: relationship to
                        // team manager, then cluster head, branch manager, area manager, regional
                        // manager, regional head and national head. Each join keys on the previous
                        // table, so a null at any step leaves every higher level null.
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblTeamManager tblTeammanager ";
                        lcSqlstring = lcSqlstring + "        On tblRelationship.cFirmnumber=tblTeammanager.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and tblTeammanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "       and tblRelationship.cTeammanagercode=tblTeammanager.cTeammanagercode ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblClusterhead tblClusterhead ";
                        lcSqlstring = lcSqlstring + "        On tblClusterhead.cFirmnumber=tblTeammanager.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and tblClusterhead.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "       and tblClusterhead.cClusterheadcode=tblTeammanager.cClusterheadcode ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblBranchmanager tblBranchmanager ";
                        lcSqlstring = lcSqlstring + "        On tblClusterhead.cFirmnumber=tblBranchmanager.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and tblBranchmanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "       and tblClusterhead.cBranchmanagercode=tblBranchmanager.cBranchmanagercode ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblAreamanager tblAreamanager ";
                        lcSqlstring = lcSqlstring + "        On tblAreamanager.cFirmnumber=tblBranchmanager.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and tblAreamanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "       and tblAreamanager.cAreamanagercode=tblBranchmanager.cAreamanagercode ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblRegionalmanager tblRegionalmanager ";
                        lcSqlstring = lcSqlstring + "        On tblRegionalmanager.cFirmnumber=tblAreamanager.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and tblRegionalmanager.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "       and tblRegionalmanager.cRegionalmanagercode=tblAreamanager.cRegionalmanagercode ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblRegionalhead tblRegionalhead ";
                        lcSqlstring = lcSqlstring + "        On tblRegionalmanager.cFirmnumber=tblRegionalhead.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and tblRegionalhead.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "       and tblRegionalmanager.cRegionalhead=tblRegionalhead.cRegionalheadcode ";
                        lcSqlstring = lcSqlstring + "     Left Outer Join tblNationalhead tblNationalhead ";
                        lcSqlstring = lcSqlstring + "        On tblNationalhead.cFirmnumber=tblRegionalhead.cFirmnumber ";
                        lcSqlstring = lcSqlstring + "       and tblNationalhead.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSqlstring = lcSqlstring + "       and tblNationalhead.cNationalheadcode=tblRegionalhead.cNationalhead ";
                        // With glEnablesecurity set, a left join brings in the current operator's
                        // tblClientaccess row for each client, if one exists.
                        if (loVelmera.glEnablesecurity)
                        {
                            lcSqlstring = lcSqlstring + "       Left Outer Join tblClientaccess tblClientaccess ";
                            lcSqlstring = lcSqlstring + "            On tblClientaccess.cFirmnumber='" + loVelmera.gcFirmnumber + "' ";
                            lcSqlstring = lcSqlstring + "           and tblClientaccess.cOperator='" + loVelmera.gcUserid + "' ";
                            lcSqlstring = lcSqlstring + "           and Billsum.Code=tblClientaccess.cClientcode ";
                        }
                        // Each piece starts with its own " and ", which is why they can be
                        // appended one after another after the firm condition.
                        lcSqlstring = lcSqlstring + "   Where Billsum.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcBranchstring;
                        lcSqlstring = lcSqlstring + lcExchangecode + lcBooktypecode + lcVallan + tcMainstring + "  ";
                        // Keeps only settlements that open on or after tdStartdate and close on or
                        // before tdEnddate. The .NET format string and the to_date mask are both
                        // dd/MM/yyyy and have to stay the same.
                        lcSqlstring = lcSqlstring + "       and Settle.Op_date>=to_date('" + tdStartdate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                        lcSqlstring = lcSqlstring + "       and Settle.Cl_date<=to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                        if (loVelmera.glEnablesecurity)
                        {
                            // A client's bills are kept when the operator has no access row for
                            // that client, or when that row's cViewdetails is 'N'.
                            lcSqlstring = lcSqlstring + "   and (tblClientaccess.cClientcode is null or tblClientaccess.cViewdetails='N') ";
                        }
                        // Rows are sorted by Ldfibs.Fibsacct (returned as cCliename), then
                        // exchange, book type and Vallan.
                        lcSqlstring = lcSqlstring + "   Order by ";
						lcSqlstring=lcSqlstring+"         Ldfibs.Fibsacct, ";
						lcSqlstring=lcSqlstring+"         Billsum.Exchcode, ";
						lcSqlstring=lcSqlstring+"         Exgroup.Booktype, ";
						lcSqlstring=lcSqlstring+"         Billsum.Vallan ";
						break;

					// Selector 5 lists bills together with Exgroup's book type and uses the
					// optional filter pieces. Amtalloc and Dueint come back as zero-valued numeric
					// columns next to the bill amounts.
					case 5:
						lcSqlstring="Select Billsum.Code as Oowncode,Billsum.Exchcode as Exchcode,  ";
						lcSqlstring=lcSqlstring+ "Exgroup.Booktype as Booktype,Billsum.Egroup as Egroup,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Vallan as Vallan,Billsum.Billnumber as Billnumber,Billsum.Billdate as Billdate,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Billdamount as Billdamount,Billsum.Billcamount as Billcamount,  ";
						lcSqlstring=lcSqlstring+ "0000000000.00 as Amtalloc,00000000.00 as Dueint,Billsum.nProductcode as nProductcode  ";
						lcSqlstring=lcSqlstring+ "From Billsum Billsum,Exgroup Exgroup Where Billsum.Firmnumber='"+ loVelmera.gcFirmnumber + "' " + lcBranchstring;
						lcSqlstring=lcSqlstring+ lcExchangecode + lcBooktypecode + lcVallan + tcMainstring + "  ";
						// Exgroup is joined only through these WHERE conditions on firm, exchange
						// code and group code. Without them, the comma join would pair every bill
						// with every Exgroup row.
						lcSqlstring=lcSqlstring+ " and Exgroup.Firmnumber='"+loVelmera.gcFirmnumber+"' and Billsum.Exchcode=Exgroup.Code and Billsum.Egroup=Exgroup.Groupcode ";

						break;
					// Selectors 6 and 7 return bill amounts and margins plus the zero columns
					// Newdamount, Newcamount, Newdrmargin and Newcrmargin. They differ only in the
					// filter pieces built earlier: 6 may exclude FU and FB, and 7 always filters
					// on book type and Vallan.
					case 6:
					case 7:
						lcSqlstring="Select Billsum.Exchcode as Exchcode,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Egroup as Egroup,Billsum.Vallan as Vallan,Billsum.Billnumber as Billnumber,Exgroup.Booktype as Booktype,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Drmargin as Drmargin,Billsum.Crmargin as Crmargin,Billsum.Billdamount as Billdamount,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Billcamount as Billcamount,Billsum.Billdate as Billdate,0 as Newdamount,  ";
						lcSqlstring=lcSqlstring+ "0 as Newcamount,0 as Newdrmargin,0 as Newcrmargin,Billsum.Code as Oowncode,  ";
						lcSqlstring=lcSqlstring+ "Billsum.nProductcode as nProductcode From Billsum Billsum,Exgroup Exgroup  ";
						lcSqlstring=lcSqlstring+ "Where Billsum.Firmnumber='"+ loVelmera.gcFirmnumber + "' " + lcBranchstring;
						lcSqlstring=lcSqlstring+ lcExchangecode + lcBooktypecode + lcVallan + tcMainstring + "  ";
						lcSqlstring=lcSqlstring+ "and Exgroup.Firmnumber='"+loVelmera.gcFirmnumber+"' and Billsum.Exchcode=Exgroup.Code and Billsum.Egroup=Exgroup.Groupcode ";

						break;

					// Selector 8 takes Subcode from Ldfibs.SubFamily and drops rows where it is
					// ten spaces.
					case 8:
						lcSqlstring="Select Ldfibs.SubFamily as Subcode, ";
						lcSqlstring=lcSqlstring+ "Billsum.Code as Oowncode,Ldfibs.Fibsacct as Fibsacct, ";
						lcSqlstring=lcSqlstring+ "Billsum.Billnumber as Billnumber,Billsum.Billdamount as Billdamount, ";
						lcSqlstring=lcSqlstring+ "Billsum.Billcamount as Billcamount, ";
						lcSqlstring=lcSqlstring+ "Billsum.Drmargin as Drmargin,Billsum.Crmargin as Crmargin, ";
                        lcSqlstring = lcSqlstring + "Billsum.Billdate as Billdate,Billsum.nProductcode as nProductcode ";
                        lcSqlstring = lcSqlstring + "from Ldfibs Ldfibs,Billsum Billsum Where Billsum.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcSqlstring = lcSqlstring + "And Billsum.Exchcode='" + tcExchangecode + "' and Billsum.Egroup='" + tcBooktypecode + "' ";
                        lcSqlstring = lcSqlstring + "And Billsum.Vallan=" + tnStartvallan + " " + tcMainstring;
                        lcSqlstring = lcSqlstring + "and Billsum.Code=Ldfibs.Oowncode and Ldfibs.SubFamily!='          '  ";
                        lcSqlstring=lcSqlstring+ "and Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcBranchstring;
						break;
								
					// Selector 10 matches selector 3, except that rows with a blank Family are
					// kept.
					case 10:
						lcSqlstring="Select Ldfibs.Family as Subcode,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Code as Oowncode,Ldfibs.Fibsacct as Fibsacct,  ";
						lcSqlstring=lcSqlstring+ "Billsum.Billnumber as Billnumber,Billsum.Billdamount as Billdamount,  ";
						lcSqlstring=lcSqlstring+ " Billsum.Billcamount as Billcamount,Billsum.Drmargin as Drmargin,Billsum.Crmargin as Crmargin,  ";
                        lcSqlstring = lcSqlstring + "Billsum.Billdate as Billdate,Billsum.nProductcode as nProductcode  ";
                        lcSqlstring = lcSqlstring + "From Ldfibs Ldfibs,Billsum Billsum Where Billsum.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcSqlstring = lcSqlstring + "And Billsum.Exchcode='" + tcExchangecode + "' and Billsum.Egroup='" + tcBooktypecode + "'  ";
                        lcSqlstring = lcSqlstring + "And Billsum.Vallan=" + tnStartvallan + " " + tcMainstring;
                        lcSqlstring = lcSqlstring + "and Billsum.Code=Ldfibs.Oowncode and Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcBranchstring;
                        break;
                    // Selector 11 matches selector 8, except that rows with a blank SubFamily are
                    // kept.
                    case 11:
                        lcSqlstring = "Select Ldfibs.SubFamily as Subcode,  ";
                        lcSqlstring = lcSqlstring + "Billsum.Code as Oowncode,Ldfibs.Fibsacct as Fibsacct,  ";
                        lcSqlstring = lcSqlstring + "Billsum.Billnumber as Billnumber,Billsum.Billdamount as Billdamount,  ";
                        lcSqlstring = lcSqlstring + "Billsum.Billcamount as Billcamount,Billsum.Drmargin as Drmargin,Billsum.Crmargin as Crmargin,  ";
                        lcSqlstring = lcSqlstring + "Billsum.Billdate as Billdate,Billsum.nProductcode as nProductcode  ";
                        lcSqlstring = lcSqlstring + "from Ldfibs Ldfibs,Billsum Billsum Where Billsum.Firmnumber='" + loVelmera.gcFirmnumber + "'  ";
                        lcSqlstring = lcSqlstring + "And Billsum.Exchcode='" + tcExchangecode + "' and Billsum.Egroup='" + tcBooktypecode + "'  ";
                        lcSqlstring = lcSqlstring + "And Billsum.Vallan=" + tnStartvallan + " " + tcMainstring;
                        lcSqlstring = lcSqlstring + "and Billsum.Code=Ldfibs.Oowncode   ";
                        lcSqlstring = lcSqlstring + "and Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcBranchstring;
                        break;
                    // Selector 12 returns the same bill, settlement and product columns as
                    // selector 4, but only the client codes from Ldfibs. It has no master-table
                    // names and no client-access security filter.
                    case 12:
                        lcSqlstring = "Select Billsum.Code as cClientcode, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.Fibsacct as cCliename, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.Brcode as cBrcode, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.cTermcode as cTermcode, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.Dealercode as cDealercode, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.Family as cFamily, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.cTeamleader as cTeamleader, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.cIntroducercode as cIntroducercode, ";
                        lcSqlstring = lcSqlstring + "      Ldfibs.cRelationshipcode as cRelationshipcode, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Exchcode as cExchcode,  ";
						lcSqlstring=lcSqlstring+ "      Exgroup.Booktype as cBooktype, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Egroup as cBooktypecode,  ";
                        lcSqlstring = lcSqlstring + "      Billsum.Vallan as nVallan, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Billnumber as cBillnumber, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Billdate as dBilldate,  ";
                        lcSqlstring = lcSqlstring + "      Settle.Op_date as dOpeningdate, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Billdamount as nBilldamount, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Billcamount as nBillcamount,  ";
                        lcSqlstring = lcSqlstring + "      Billsum.Drmargin as nDrmargin, ";
                        lcSqlstring = lcSqlstring + "      Billsum.Crmargin as nCrmargin, ";
                        lcSqlstring = lcSqlstring + "      Billsum.nProductcode as nProductcode, ";
                        lcSqlstring = lcSqlstring + "      tblProduct.cProductdescription as cProductdescription ";
                        // With five tables listed in FROM, every join depends on the WHERE
                        // conditions that follow. Leaving out one of them would multiply the rows.
                        lcSqlstring = lcSqlstring + "From Billsum Billsum,Exgroup Exgroup,Ldfibs Ldfibs,tblProduct tblProduct,Settle Settle ";
                        lcSqlstring = lcSqlstring + "     Where Billsum.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcBranchstring;
                        lcSqlstring = lcSqlstring + lcExchangecode + lcBooktypecode + lcVallan + tcMainstring + "  ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Firmnumber=Exgroup.Firmnumber ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Exchcode=Exgroup.Code ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Egroup=Exgroup.Groupcode ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Firmnumber=Ldfibs.Firmnumber ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Code=Ldfibs.Oowncode ";
                        lcSqlstring = lcSqlstring + "       and Ldfibs.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        // Oracle's (+) marks tblProduct as the optional side, so bills with no
                        // product row still appear with a null description, as with the left outer
                        // join in selector 4.
                        lcSqlstring = lcSqlstring + "       and Billsum.Firmnumber=tblProduct.cFirmnumber (+) ";
                        lcSqlstring = lcSqlstring + "       and Billsum.nProductcode=tblProduct.nProductcode (+) ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Firmnumber=Settle.Firmnumber ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Exchcode=Settle.Exchcode ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Egroup=Settle.Groupcode ";
                        lcSqlstring = lcSqlstring + "       and Billsum.Vallan=Settle.Vallan ";
                        lcSqlstring = lcSqlstring + "       and Settle.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        // Same settlement date window and dd/MM/yyyy format pairing as selector 4.
                        lcSqlstring = lcSqlstring + "       and Settle.Op_date>=to_date('" + tdStartdate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                        lcSqlstring = lcSqlstring + "       and Settle.Cl_date<=to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                        lcSqlstring = lcSqlstring + "   Order by ";
                        lcSqlstring = lcSqlstring + "         Ldfibs.Fibsacct, ";
                        lcSqlstring = lcSqlstring + "         Billsum.Exchcode, ";
                        lcSqlstring = lcSqlstring + "         Exgroup.Booktype, ";
                        lcSqlstring = lcSqlstring + "         Billsum.Vallan ";

						break;
				}				

				// The adapter is kept on loVelmera.moDataadapter and replaces any earlier one.
				// Fill runs the query on the connection that is already open and leaves it open
				// for later calls.
				loVelmera.moDataadapter=new OracleDataAdapter(lcSqlstring,loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(ldDatatable);
				// Success is reported as "99~" followed by the row count. An empty result gives
				// "99~0" and still returns an empty table rather than null.
				loVelmera.gcErrormessage = "99~"+ldDatatable.Rows.Count;
				return ldDatatable;
			}
			catch(Exception e)
			{
				// linenum stays 0 when the stack trace has no ":line" marker, for example when no
				// debug symbols are present.
				var linenum= 0;
				
				if(Regex.IsMatch (e.StackTrace,":line"))
				{
					if (Regex.Match(e.StackTrace,":line").Index> 0)
					{
						int.TryParse(Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ",0)+6 ), @"^\d+").Value, out linenum);
					}
				}

				// The method name is read through reflection, so it stays correct if the method is
				// renamed. The "01~" prefix matches the other failure messages.
				loVelmera.gcErrormessage="01~Error Description : "+e.Message + Environment.NewLine +"Method : "+System.Reflection.MethodBase.GetCurrentMethod().Name +"Line : "+linenum;

				// Because the connection is closed on every failure, the caller must reopen it
				// before the next call can pass the open-connection check.
				if (loVelmera.gcConn.State==ConnectionState.Open)
				{				
					loVelmera.gcConn.Close();
				}
				// The log entry gets the stack trace, the formatted message, the firm number, the
				// user id joined directly to the login IP address, and the SQL text built so far.
				// That text is empty if the failure came before a query shape was chosen.
				loVelmera.WriteToErrorLog("getBillsummaryinformation",e.StackTrace,loVelmera.gcErrormessage,loVelmera.gcFirmnumber,loVelmera.gcUserid+loVelmera.gcLoginipaddress,lcSqlstring);
				return null;

			}
		}

		/// <summary>
		/// Doubles every single quote so the value can sit inside a single-quoted SQL literal; for
		/// example, AB'C becomes AB''C. Null is returned unchanged, and C# string concatenation
		/// then inserts it as an empty string.
		/// </summary>
		private static string EscapeSqlstring(string tcValue)
		{
			if (tcValue == null)
			{
				return tcValue;
			}
			return tcValue.Replace("'", "''");
		}
	}
}		
