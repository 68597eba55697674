/*
 * Builds and runs one Oracle query for a family brokerage report and returns its rows as a
 * DataTable, or null with the reason left in gcErrormessage. Fambrokmth first requires the shared
 * connection on loldclasslibrary to be open. It then rejects a 32-bit process on a 64-bit OS, six
 * brokerage values that are all zero, or values that decrease from first to sixth. The query
 * unions rate rows for 'FI' records with three branch-scoped blocks of 'FA' records transferred in
 * the date window. Firm, branch and product lists go through BindList as named parameters, while
 * branch hierarchy lists from loldclasslibrary are written into the SQL as literals. After the
 * open check, every exit closes the connection if it is open, so callers must reopen it before
 * each call.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Oracle.ManagedDataAccess.Client;
using Velmera;

namespace evlalia
{
    public partial class BrokerageReport
    {

		/// <summary>
		/// Returns the query result, or null on any rejection or exception. tcFirmfilter,
		/// tcBranchFilter and tcProductFilter are comma-separated lists, where an empty or blank
		/// list means no filter. tdStartdate and tdEnddate bound cfc.transfer_date inclusively. The
		/// six brokerage values must not all be zero and must never decrease from first to sixth.
		/// loldclasslibrary supplies the open connection, the branch scope flags and arrays, and
		/// receives the error text and the data adapter.
		/// </summary>
		public DataTable Fambrokmth(string tcFirmfilter, DateTime tdStartdate, DateTime tdEnddate, string tcBranchFilter, string tcProductFilter, double tnFirstbrok, double tnSecondbrok, double tnThirdbrok, double tnFourthbrok, double tnFifthbrok, double tnSixthbrok, ldclasslibrary loldclasslibrary)
		{
			// Declared outside the try so the catch block can log whatever SQL had been built when
			// the failure happened.
			string sqlstr = null;
			DataTable loData = null;
			try
			{
				// A connection that is not open is reported as busy, and the method returns
				// without touching the connection.
				if (loldclasslibrary.gcConn.State != ConnectionState.Open)
				{
					loldclasslibrary.gcErrormessage = "FAMILY BROKERAGE Process is Busy, Please try after sometime";
					return default;
				}
				// The bitness check only applies on a 64-bit OS. On a 32-bit OS any process
				// passes.
				if (Environment.Is64BitOperatingSystem)
				{
					if ((!Environment.Is64BitProcess))
					{
						loldclasslibrary.gcErrormessage = "Run FAMILY BROKERAGE in 64 bit environment";
						if (loldclasslibrary.gcConn.State == ConnectionState.Open)
						{
							loldclasslibrary.gcConn.Close();
						}
						return default;
					}
				}
				// The single & evaluates all six comparisons. At least one value must be nonzero,
				// so 0,0,0,0,0,0.5 passes here and also passes the ordering checks below.
				if (tnFirstbrok == 0 & tnSecondbrok == 0 & tnThirdbrok == 0 & tnFourthbrok == 0 & tnFifthbrok == 0 & tnSixthbrok == 0)
				{
					loldclasslibrary.gcErrormessage = "Please Enter any Brokerage";
					if (loldclasslibrary.gcConn.State == ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					}
					return default;
				}
				// Only a strictly smaller value is rejected, so equal neighbours are allowed. For
				// example, 0.1,0.1,0.2 passes, while 0.2,0.1 stops at this check.
				if (tnSecondbrok < tnFirstbrok)
				{
					loldclasslibrary.gcErrormessage = "Second Brokerage should be greater than First Brokerage";
					if (loldclasslibrary.gcConn.State == ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					}
					return default;
				}
				if (tnThirdbrok < tnSecondbrok)
				{
					loldclasslibrary.gcErrormessage = "Third Brokerage should be greater than Second Brokerage";
					if (loldclasslibrary.gcConn.State == ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					}
					return default;
				}
				if (tnFourthbrok < tnThirdbrok)
				{
					loldclasslibrary.gcErrormessage = "Fourth Brokerage should be greater than Third Brokerage";
					if (loldclasslibrary.gcConn.State == ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					}
					return default;
				}
				if (tnFifthbrok < tnFourthbrok)
				{
					loldclasslibrary.gcErrormessage = "Fifth Brokerage should be greater than Fourth Brokerage";
					if (loldclasslibrary.gcConn.State == ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					}
					return default;
				}
				if (tnSixthbrok < tnFifthbrok)
				{
					loldclasslibrary.gcErrormessage = "Sixth Brokerage should be greater than Fifth Brokerage";
					if (loldclasslibrary.gcConn.State == ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					}
					return default;
				}
				loData = new DataTable();
				OracleCommand loCommand = new OracleCommand();
				// Placeholders are matched by name, not position. Parameters are added in firm,
				// branch, product order, and that order does not have to match the order in which
				// the placeholders appear in the SQL text.
				loCommand.BindByName = true;
				// Each filter has three copies because each FA union block names its columns
				// through different aliases and binds through its own parameter prefix. A copy
				// left empty adds no condition to its block.
				string lcCondition = "";
				string lcCondition1 = "";
				string lcCondition2 = "";
				string lcCfcondition = "";
				string lcCfcondition1 = "";
				string lcCfcondition2 = "";
				string lcCfproducetition = "";
				string lcCfproducetition1 = "";
				string lcCfproducetition2 = "";
				// The firm list is trimmed before use. The branch and product lists are trimmed
				// only for this emptiness test and are bound as given.
				if (tcFirmfilter.Trim() != string.Empty)
				{
					string lcFirmlist = tcFirmfilter.Trim();
					// Strips one enclosing pair of single quotes. For example, 'F1,F2' becomes
					// F1,F2, which then binds as firma0=F1 and firma1=F2. Quotes inside the list
					// stay in the values.
					if (lcFirmlist.Length >= 2 && lcFirmlist.StartsWith("'") && lcFirmlist.EndsWith("'"))
					{
						lcFirmlist = lcFirmlist.Substring(1, lcFirmlist.Length - 2);
					}
					// Each BindList call adds its own parameters, so a two-firm list adds six
					// parameters in total: firma0, firma1, firmb0, firmb1, firmc0 and firmc1.
					lcCondition = lcCondition + " and nvl(cfindex,'.') in (" + BindList(loCommand, "firma", lcFirmlist) + ")";
					lcCondition1 = lcCondition1 + " and cfcm.cfindex in (" + BindList(loCommand, "firmb", lcFirmlist) + ")";
					lcCondition2 = lcCondition2 + " and tbltrade.cfindex in (" + BindList(loCommand, "firmc", lcFirmlist) + ")";
				}
				if (tcBranchFilter.Trim() != string.Empty)
				{
					// BindList splits on commas without trimming, so a list written as "B1, B2"
					// binds the second code with its leading space.
					lcCfcondition = lcCfcondition + " and (sjv.trancent_name in (" + BindList(loCommand, "brancha", tcBranchFilter) + "))";
					lcCfcondition1 = lcCfcondition1 + " and (sjv.trancent_name in (" + BindList(loCommand, "branchb", tcBranchFilter) + "))";
					lcCfcondition2 = lcCfcondition2 + " and (branchcode in (" + BindList(loCommand, "branchc", tcBranchFilter) + "))";
				}
				if (tcProductFilter.Trim() != string.Empty)
				{
					lcCfproducetition = lcCfproducetition + " and (sjv.invproducttype in (" + BindList(loCommand, "proda", tcProductFilter) + "))";
					lcCfproducetition1 = lcCfproducetition1 + " and (nvl(tbltrade.invproducttype,'.') in (" + BindList(loCommand, "prodb", tcProductFilter) + "))";
					lcCfproducetition2 = lcCfproducetition2 + " and (nvl(tblcash.inv1producttype,'.') in (" + BindList(loCommand, "prodc", tcProductFilter) + "))";
				}
				sqlstr = "";
				// Brokerage values are formatted with InvariantCulture so the decimal separator is
				// always a point. A comma separator, such as 0,05, would split the SQL expression.
				// This first select has no else branch, so rows on or after the cutoff get NULL.
				sqlstr += " select distinct cfname,cfindex ,(case when trandate < to_date('01-jan-2017','dd-mon-yyyy') then " + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate  >= to_date('01-jan-2017','dd-mon-yyyy') then " + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				// Each following pair of selects emits the higher value on one side of the 2017
				// cutoff and the previous value on the other. For example, with first=0.1 and
				// second=0.2, a row before the cutoff yields 0.2 here and 0.1 from the next
				// select. UNION keeps each distinct (cfname, cfindex, cfbrok) triple once.
				sqlstr += " select distinct cfname,cfindex ,(case when trandate < to_date('01-jan-2017','dd-mon-yyyy') then " + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + " else " + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate  >= to_date('01-jan-2017','dd-mon-yyyy') then " + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + " else " + tnFirstbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate < to_date('01-jan-2017','dd-mon-yyyy') then " + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + " else " + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate  >= to_date('01-jan-2017','dd-mon-yyyy') then " + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + " else " + tnSecondbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate < to_date('01-jan-2017','dd-mon-yyyy') then " + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + " else " + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate  >= to_date('01-jan-2017','dd-mon-yyyy') then " + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + " else " + tnThirdbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate < to_date('01-jan-2017','dd-mon-yyyy') then " + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + " else " + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate  >= to_date('01-jan-2017','dd-mon-yyyy') then " + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + " else " + tnFourthbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate < to_date('01-jan-2017','dd-mon-yyyy') then " + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + " else " + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate  >= to_date('01-jan-2017','dd-mon-yyyy') then " + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + " else " + tnFifthbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				// The last pair replaces the next-higher value with the row's own cfbrok, with
				// NULL read as 0.
				sqlstr += " select distinct cfname,cfindex ,(case when trandate < to_date('01-jan-2017','dd-mon-yyyy') then nvl(cfbrok,0) else " + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				sqlstr += " select distinct cfname,cfindex ,(case when trandate  >= to_date('01-jan-2017','dd-mon-yyyy') then nvl(cfbrok,0) else " + tnSixthbrok.ToString(CultureInfo.InvariantCulture) + " end) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				sqlstr += " union ";
				// The FI selects carry none of the firm, branch, product or date conditions, so
				// every FI record contributes rows.
				sqlstr += " select distinct cfname,cfindex ,nvl(cfbrok,0) as cfbrok from cfc where 1 = 1 and trim(cftype) = 'FI' ";
				// Both strings stay empty unless the branch id qualifies below. When they are
				// empty, START WITH 1=1 roots the hierarchy walk at every sbm row.
				string Subquery = "";
				string lcSubcondition = "";
				// The single & evaluates both sides. Substring throws on an empty gcBranchid, and
				// that exception lands in the catch block.
				if (loldclasslibrary.gcBranchid.Substring(0, 1) == "H" & loldclasslibrary.gcBranchid != "HO")
				{
					if (loldclasslibrary.gnSubho == 1)
					{
						{
							int i;
							// Builds a quoted literal list from gaSubbranchho. For example,
							// entries A, B and a blank give " and sbu.branchcode in ( 'A',
							// 'B',null )", because a blank next entry appends null and the closing
							// bracket and ends the loop.
							Subquery = " and sbu.branchcode in ( ";
							for (i = 0; i <= loldclasslibrary.gaSubbranchho.Length - 1; i++)
							{
								Subquery = Subquery + "'" + loldclasslibrary.gaSubbranchho[i] + "'" + ",";
								if (i + 1 <= loldclasslibrary.gaSubbranchho.Length - 1)
								{
									if (loldclasslibrary.gaSubbranchho[i + 1].Trim() != string.Empty)
									{
										Subquery += " ";
									}
									else
									{
										Subquery += "null )";
										break;
									}
								}
							}
						}
						{
							var withBlock = loldclasslibrary;
							// Any one of the six flags enters this block. Each branch of the chain
							// below appends the same quoted code, so the flags only decide whether
							// the list is built.
							if (withBlock.gnFamilyfilter == 1 | withBlock.gnSubFamilyfilter == 1 | withBlock.gnDealerfilter == 1 | withBlock.gnTeamleaderfilter == 1 | withBlock.gnIntroducerfilter == 1 | withBlock.gnRelationshipfilter == 1)
							{
								int i = 0;
								lcSubcondition += " and sbm1.branchcode in ( ";
								// Uses the same blank-terminated pattern as the loop above, but
								// over gaSubbranchcode and against sbm1.branchcode.
								for (i = 0; i <= loldclasslibrary.gaSubbranchcode.Length - 1; i++)
								{
									if (withBlock.gnFamilyfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnSubFamilyfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnDealerfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnTeamleaderfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnIntroducerfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									if (i + 1 <= loldclasslibrary.gaSubbranchcode.Length - 1)
									{
										if (loldclasslibrary.gaSubbranchcode[i + 1].Trim() != string.Empty)
										{
											lcSubcondition += " ";
										}
										else
										{
											lcSubcondition += "null )";
											break;
										}
									}
								}
							}
						}
					}
					else
					{
						// Without sub-branches, the walk is scoped to the single code in
						// gcBranchcode.
						Subquery = " and sbu.branchcode in ('" + loldclasslibrary.gcBranchcode + "') ";
					}
				}
				sqlstr += " union ";
				// Every FA row is emitted with cfbrok fixed at 0.
				sqlstr += "         select distinct cfname,cfindex ,0 as cfbrok  from cfc ";
				sqlstr += " join sbu on sbu.sbu = cfc.def_brok_slab join sbm as sbm1 on sbm1.branchcode = sbu.branchcode JOIN   ";
				// The inner join keeps only cfc rows whose cfindex has an FA status row approved
				// as A or U at workflow level WFL_0 through WFL_5. DISTINCT gives one joined row
				// per code, so several status rows do not multiply the cfc rows.
				sqlstr += " (SELECT DISTINCT tblbroksetstatus.ALL_CODE FROM tblbroksetstatus  WHERE EMPLOYEE_TYPE='FA' AND";
				sqlstr += " (APPROVAL_STATUS IN ('A','U') AND (WORKFLOW_LEVEL='WFL_5' OR WORKFLOW_LEVEL='WFL_0' OR ";
				sqlstr += " WORKFLOW_LEVEL='WFL_4' OR WORKFLOW_LEVEL='WFL_3' OR WORKFLOW_LEVEL='WFL_2' OR WORKFLOW_LEVEL='WFL_1')     ";
				sqlstr += " )) tblbroksetstatus ON cfc.cfindex=tblbroksetstatus.ALL_CODE";
				// to_date with a day-only pattern yields midnight. A transfer_date with a time
				// later on the end day therefore falls outside the upper bound.
				sqlstr += " where cfc.TRANSFER_DATE  >=to_date('" + tdStartdate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
				sqlstr += " and  cfc.TRANSFER_DATE <=to_date('" + tdEnddate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
				// The first block uses the firma, brancha and proda filters.
				sqlstr = sqlstr + lcCondition + " and trim(cftype)='FA' " + lcCfcondition + lcCfproducetition;
				sqlstr += " and def_brok_slab in ";
				sqlstr += "(SELECT distinct def_brok_slab FROM sbu ";
				sqlstr += " INNER JOIN    (    SELECT DISTINCT branchcode BRCD FROM sbm ";
				// Oracle's CONNECT BY walks from each START WITH row down to branches whose
				// headbranchcode is its branchcode. NOCYCLE stops the walk at loops in the branch
				// tree. The slabs of every reached branch qualify.
				sqlstr += " START WITH  1=1 " + Subquery + lcSubcondition;
				sqlstr += " CONNECT BY NOCYCLE PRIOR branchcode = headbranchcode ) SBL ON sbu.branchcode = sbl.BRCD) ";
				// Rebuilt with exactly the same rules as Subquery for the second FA block.
				string Subquery1 = "";
				// Must be cleared because the list is built with +=. Without the reset, the second
				// block would carry two opened lists.
				lcSubcondition = string.Empty;
				if (loldclasslibrary.gcBranchid.Substring(0, 1) == "H" & loldclasslibrary.gcBranchid != "HO")
				{
					if (loldclasslibrary.gnSubho == 1)
					{
						{
							int i;
							Subquery1 = " and sbu.branchcode in ( ";
							for (i = 0; i <= loldclasslibrary.gaSubbranchho.Length - 1; i++)
							{
								Subquery1 = Subquery1 + "'" + loldclasslibrary.gaSubbranchho[i] + "'" + ",";
								if (i + 1 <= loldclasslibrary.gaSubbranchho.Length - 1)
								{
									if (loldclasslibrary.gaSubbranchho[i + 1].Trim() != string.Empty)
									{
										Subquery1 += " ";
									}
									else
									{
										Subquery1 += "null )";
										break;
									}
								}
							}
						}
						{
							var withBlock = loldclasslibrary;
							if (withBlock.gnFamilyfilter == 1 | withBlock.gnSubFamilyfilter == 1 | withBlock.gnDealerfilter == 1 | withBlock.gnTeamleaderfilter == 1 | withBlock.gnIntroducerfilter == 1 | withBlock.gnRelationshipfilter == 1)
							{
								int i = 0;
								lcSubcondition += " and sbm1.branchcode in ( ";
								for (i = 0; i <= loldclasslibrary.gaSubbranchcode.Length - 1; i++)
								{
									if (withBlock.gnFamilyfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnSubFamilyfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnDealerfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnTeamleaderfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnIntroducerfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									if (i + 1 <= loldclasslibrary.gaSubbranchcode.Length - 1)
									{
										if (loldclasslibrary.gaSubbranchcode[i + 1].Trim() != string.Empty)
										{
											lcSubcondition += " ";
										}
										else
										{
											lcSubcondition += "null )";
											break;
										}
									}
								}
							}
						}
					}
					else
					{
						Subquery1 = " and sbu.branchcode in ('" + loldclasslibrary.gcBranchcode + "') ";
					}
				}
				sqlstr += " union ";
				sqlstr += "         select distinct cfname,cfindex ,0 as cfbrok  from cfc ";
				sqlstr += "         join sbu on sbu.sbu = cfc.def_brok_slab join sbm as sbm1 on sbm1.branchcode = sbu.branchcode ";
				sqlstr += " JOIN  (SELECT DISTINCT tblbroksetstatus.ALL_CODE FROM tblbroksetstatus  WHERE EMPLOYEE_TYPE='FA' AND (APPROVAL_STATUS IN ('A','U') ";
				sqlstr += " AND (WORKFLOW_LEVEL='WFL_5' OR WORKFLOW_LEVEL='WFL_0' OR WORKFLOW_LEVEL='WFL_4' OR WORKFLOW_LEVEL='WFL_3' ";
				sqlstr += " OR WORKFLOW_LEVEL='WFL_2' OR WORKFLOW_LEVEL='WFL_1'))) tblbroksetstatus";
				sqlstr += " ON cfc.cfindex=tblbroksetstatus.ALL_CODE where cfc.transfer_date >=to_date('" + tdStartdate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
				sqlstr += " AND cfc.transfer_date <=to_date('" + tdEnddate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
				// The second block uses the firmb, branchb and prodb filters.
				sqlstr = sqlstr + lcCondition1 + " and trim(cftype)='FA' " + lcCfcondition1 + lcCfproducetition1;
				sqlstr += " and def_brok_slab in ";
				sqlstr += "(   SELECT distinct def_brok_slab FROM sbu  INNER JOIN    (    SELECT DISTINCT branchcode BRCD FROM sbm START WITH  1=1 " + Subquery1 + lcSubcondition;
				sqlstr += " CONNECT BY NOCYCLE PRIOR branchcode = headbranchcode ) SBL ON sbu.branchcode = sbl.BRCD )  ";
				string Subquery2 = string.Empty;
				// Cleared again for the third block, for the same reason as before.
				lcSubcondition = string.Empty;
				if (loldclasslibrary.gcBranchid.Substring(0, 1) == "H" & loldclasslibrary.gcBranchid != "HO")
				{
					if (loldclasslibrary.gnSubho == 1)
					{
						{
							int i;
							Subquery2 = " and sbu.branchcode in ( ";
							for (i = 0; i <= loldclasslibrary.gaSubbranchho.Length - 1; i++)
							{
								Subquery2 = Subquery2 + "'" + loldclasslibrary.gaSubbranchho[i] + "'" + ",";
								if (i + 1 <= loldclasslibrary.gaSubbranchho.Length - 1)
								{
									if (loldclasslibrary.gaSubbranchho[i + 1].Trim() != string.Empty)
									{
										Subquery2 += " ";
									}
									else
									{
										Subquery2 += "null )";
										break;
									}
								}
							}
						}
						{
							var withBlock = loldclasslibrary;
							if (withBlock.gnFamilyfilter == 1 | withBlock.gnSubFamilyfilter == 1 | withBlock.gnDealerfilter == 1 | withBlock.gnTeamleaderfilter == 1 | withBlock.gnIntroducerfilter == 1 | withBlock.gnRelationshipfilter == 1)
							{
								int i = 0;
								lcSubcondition += " and sbm1.branchcode in ( ";
								for (i = 0; i <= loldclasslibrary.gaSubbranchcode.Length - 1; i++)
								{
									if (withBlock.gnFamilyfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnSubFamilyfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnDealerfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnTeamleaderfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else if (withBlock.gnIntroducerfilter == 1)
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									else
									{
										lcSubcondition = lcSubcondition + "'" + loldclasslibrary.gaSubbranchcode[i] + "'" + ",";
									}
									if (i + 1 <= loldclasslibrary.gaSubbranchcode.Length - 1)
									{
										if (loldclasslibrary.gaSubbranchcode[i + 1].Trim() != string.Empty)
										{
											lcSubcondition += " ";
										}
										else
										{
											lcSubcondition += "null )";
											break;
										}
									}
								}
							}
						}
					}
					else
					{
						// Same single-branch scope as in the first two blocks.
						Subquery2 = " and sbu.branchcode in ('" + loldclasslibrary.gcBranchcode + "') ";
					}
				}
				sqlstr += " union ";
				sqlstr += "         select distinct cfname,cfindex ,0 as cfbrok  from cfc ";
				sqlstr += "         join sbu on sbu.sbu = cfc.def_brok_slab join sbm as sbm1 on sbm1.branchcode = sbu.branchcode  ";
				sqlstr += " JOIN (SELECT DISTINCT tblbroksetstatus.ALL_CODE FROM tblbroksetstatus  WHERE EMPLOYEE_TYPE='FA' AND ";
				sqlstr += " (APPROVAL_STATUS IN ('A','U') AND (WORKFLOW_LEVEL='WFL_5' OR WORKFLOW_LEVEL='WFL_0' OR WORKFLOW_LEVEL='WFL_4' OR WORKFLOW_LEVEL='WFL_3' OR WORKFLOW_LEVEL='WFL_2' OR WORKFLOW_LEVEL='WFL_1'))) tblbroksetstatus ";
				sqlstr += " ON cfc.cfindex=tblbroksetstatus.ALL_CODE where cfc.transfer_date >=to_date('" + tdStartdate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
				sqlstr += " and  cfc.transfer_date <=to_date('" + tdEnddate.ToString("dd-MM-yyyy") + "','dd-mm-yyyy') ";
				// The third block places its firmc, branchc and prodc filters before the cftype
				// test. Conditions are joined with AND, so their order does not change the result.
				sqlstr = sqlstr + lcCondition2 + lcCfcondition2 + lcCfproducetition2 + " and trim(cftype)='FA' ";
				sqlstr += "and def_brok_slab in (    SELECT distinct def_brok_slab FROM sbu ";
				sqlstr += "INNER JOIN    (    SELECT DISTINCT branchcode BRCD FROM sbm START WITH  1=1 " + Subquery2 + lcSubcondition;
				sqlstr += " CONNECT BY NOCYCLE PRIOR branchcode = headbranchcode ) SBL ON sbu.branchcode = sbl.BRCD )  ";
				loCommand.CommandText = sqlstr;
				// Runs on the shared connection that was checked as open at entry.
				loCommand.Connection = loldclasslibrary.gcConn;
				// The adapter is stored on loldclasslibrary, replacing any adapter from an earlier
				// call.
				loldclasslibrary.moDataadapter = new OracleDataAdapter(loCommand);
				// Fill opens no connection of its own here because the connection is already open.
				// It returns the number of rows added.
				int Fill = loldclasslibrary.moDataadapter.Fill(loData);
				loData.TableName = "tblfirmtrasfrpendapl";
				// gcErrormessage is also set on success, to the row count, so callers can read it
				// as status text either way.
				loldclasslibrary.gcErrormessage = "Pendring Case Details : " + loData.Rows.Count.ToString();
				if (loldclasslibrary.gcConn.State == ConnectionState.Open)
				{
					loldclasslibrary.gcConn.Close();
				}
				// DefaultView.ToTable returns a new table built from the view. No sort or filter
				// is set, so its rows match loData.
				return loData.DefaultView.ToTable();
			}
			catch (Exception ex)
			{
				string lnLine = string.Empty;
				if (Regex.IsMatch(ex.StackTrace, ".cs:line \\d+"))
				{
					if (Regex.Match(ex.StackTrace, ".cs:line \\d+").Index > 0)
					{
						// Keeps the stack trace text from six characters past the first ".cs:line"
						// onward, so the message carries the line number and whatever follows it
						// in the trace.
						lnLine = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(".cs:line", 0) + 6));
					}
				}
				loldclasslibrary.gcErrormessage = "Error while final Pendring Cases Details for Family Master< " + ex.Message + Environment.NewLine + "Function Name  " + MethodBase.GetCurrentMethod().Name + ".  Error on line no-: " + lnLine;
				// The SQL is logged alongside the message. It is null if the failure came before
				// query building began, and partial if the failure came during building.
				loldclasslibrary.WriteToErrorLog("FAMILY PENDING CASE DETAILS", ex.StackTrace, loldclasslibrary.gcErrormessage, tcFirmfilter, Constants.vbCrLf, sqlstr);
				if (loldclasslibrary.gcConn.State == ConnectionState.Open)
				{
					loldclasslibrary.gcConn.Close();
				}
				// As with every rejection, the caller gets null and must read gcErrormessage for
				// the cause.
				return default;
			}
		}

		/// <summary>
		/// Adds one Varchar2 parameter per comma-separated value to loCommand and returns the
		/// matching placeholder list for an IN clause. For example, prefix "brancha" with "B1,B2"
		/// adds brancha0=B1 and brancha1=B2 and returns ":brancha0,:brancha1".
		/// </summary>
		private static string BindList(OracleCommand loCommand, string tcPrefix, string tcValues)
		{
			// Parts are not trimmed, and empty parts are kept. For example, "A,,B" binds an empty
			// value at index 1.
			string[] laValues = tcValues.Split(',');
			string[] laNames = new string[laValues.Length];
			for (int i = 0; i < laValues.Length; i++)
			{
				// The placeholder carries the colon, while the parameter name does not. With
				// BindByName set, the provider pairs them by name.
				laNames[i] = ":" + tcPrefix + i;
				loCommand.Parameters.Add(tcPrefix + i, OracleDbType.Varchar2).Value = laValues[i];
			}
			// Placeholders are joined without spaces, in the same order as the values they bind.
			return string.Join(",", laNames);
		}
	}
}
