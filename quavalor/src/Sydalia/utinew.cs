/*
 * Builds one Oracle SQL statement over the psparam records of the current firm, runs it through an
 * OracleDataAdapter on the connection held by the passed library object, and returns the rows as a
 * DataTable or null. Branch and region come from a mapping table, with defaults used where a
 * record has no mapping of its own. An optional date range and an optional second query over
 * change-log entries are added to the SQL text. Status and errors are reported through
 * gcErrormessage on the same object, and the caller must open gcConn before calling.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Microsoft.VisualBasic;
using AldeRia;

using System.Data.SqlClient;
using System.Text.RegularExpressions;

using Oracle.ManagedDataAccess.Client;
namespace Sydalia
{
	public partial class utinew
	{
		/// <summary>
		/// Returns null when the connection is not open, when a 32-bit process runs on a 64-bit OS,
		/// when no rows match, or when an exception is thrown; gcErrormessage says which.
		/// tnEntireDate 0 applies the date range and tnModifieddate 1 adds the change-log rows.
		/// </summary>
		public DataTable getNorkom(Velmera.ldclasslibrary loldclasslibrary, int tnDatasessionid, int tnEntireDate, DateTime tdStartdate, DateTime tdEnddate, int tnModifieddate, string tcBranchFilter, string tcRegionFilter)
		{
			DataTable odt = new DataTable();
			string cSQL = string.Empty;
			string branchFilter = "";
			string regionFilter = "";
			try
			{
				// The connection is left untouched here because the method never opens it itself.
				if (loldclasslibrary.gcConn.State != ConnectionState.Open)
				{
					loldclasslibrary.gcErrormessage = "Not ready";
					return null;
				}

				if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess) {
					   loldclasslibrary.gcErrormessage = "Either your machine is Windows x64 without .NET 4 Client Profile, or your application is set to x86 platform";
					if (loldclasslibrary.gcConn.State == ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					
					}
					return null;
					   
				}

				// Quotes are doubled because the firm number is placed inside SQL string literals;
				// a null firm number becomes an empty literal.
				string firmNumber = (loldclasslibrary.gcFirmnumber ?? string.Empty).Replace("'", "''");

				if (!string.IsNullOrWhiteSpace(tcBranchFilter))
				{
					// A comma-separated list becomes an IN list, so "A,B" gives " AND BRANCH IN
					// ('A','B')".
					branchFilter =  branchFilter + " AND BRANCH IN ('" + tcBranchFilter.Replace("'", "''").Replace(",", "','") + "')"; 
				}

				if (!string.IsNullOrWhiteSpace(tcRegionFilter))
				{
					regionFilter = regionFilter + " AND REGION IN ('" + tcRegionFilter.Replace("'", "''").Replace(",", "','") + "')"; 
				}


				cSQL = cSQL + "SELECT  ";
				cSQL = cSQL + "REPLACE( par.psparni, ' ', '' ) AS AFM, ";
				cSQL = cSQL + "CASE WHEN plhon.trima = 'R&D' THEN '2' ELSE psparco END AS IDENTIFICATIONPREMISETYPE, ";
				cSQL = cSQL + "psparo1 AS IDENTIFICATIONNUMBER, ";
				cSQL = cSQL + "'' AS IDENTIFICATIONPREMISENUMBERSECOND, ";
				cSQL = cSQL + "'' AS IDENTIFICATIONPREMISENUMBERTHIRD, ";
				cSQL = cSQL + "REPLACE( psparch, ' ', '' ) AS COUNTRY, ";
				cSQL = cSQL + "REPLACE( psparpr, ' ', '' ) AS CORRESPONDENTPUBLICDOYCODE, ";
				cSQL = cSQL + "REPLACE( psparps, ' ', '' ) AS POSTALCODE, ";
				cSQL = cSQL + "par.psparpo AS CITY, ";
				cSQL = cSQL + "par.psparad AS ADDRESS, ";
				cSQL = cSQL + "CASE WHEN plhon.trima = 'R&D' THEN 'RENTAL' ELSE 'NONRENTAL' END AS PREMISETYPE, ";
				cSQL = cSQL + "REPLACE( par.psparna, ' ', '' ) AS NAME, ";
				cSQL = cSQL + "par.psparjo AS ACTIVITYDESCRIPTION, ";
				cSQL = cSQL + "'11' AS ACTIVITYTYPE, ";
				cSQL = cSQL + "CASE WHEN plhon.trima = 'R&D' THEN 'RENTAL' ELSE 'NONRENTAL' END AS ELPERISPREMISETYPE, ";
				// Each mapping column takes the fpa2 value, matched on the record's psparDT or the
				// key 'NULL', and falls back to mpa2, matched on 'DEFAULT' or 'NULL'. Every
				// matching mapping row produces its own output row.
				cSQL = cSQL + "   COALESCE(fpa2.PSBRANCH,mpa2.PSBRANCH) as Branch_office,  ";
				cSQL = cSQL + "   COALESCE(fpa2.PSBRANGEST,mpa2.PSBRANGEST) as BranchGestionName,  ";
				cSQL = cSQL + "   COALESCE(fpa2.PSREGION,mpa2.PSREGION) as Region,  ";
				cSQL = cSQL + "   COALESCE(fpa2.PSREGIONGEST,mpa2.PSREGIONGEST) as RegionGestionName  ";
				cSQL = cSQL + "FROM ";
				cSQL = cSQL + "   psparam par  ";
				cSQL = cSQL + "   LEFT JOIN( ";
				cSQL = cSQL + "      select distinct PSPARKA, PSBRANCH, PSBRANGEST, PSREGION, PSREGIONGEST from PSPARAM_GESTBRANGRP where CPROCESS='ERP' ";
				cSQL = cSQL + "   ) fpa2 ";
				cSQL = cSQL + "   ON fpa2.PSPARKA in ( ";
				cSQL = cSQL + "      'NULL', ";
				cSQL = cSQL + "      par.psparDT ";
				cSQL = cSQL + "   )  ";
				cSQL = cSQL + "   left JOIN( ";
				cSQL = cSQL + "      select distinct PSPARKA, PSBRANCH, PSBRANGEST, PSREGION, PSREGIONGEST from PSPARAM_GESTBRANGRP where CPROCESS='ERP' ";
				cSQL = cSQL + "   ) mpa2 ";
				cSQL = cSQL + "   ON mpa2.PSPARKA in ( ";
				cSQL = cSQL + "      'DEFAULT', ";
				cSQL = cSQL + "      'NULL' ";
				cSQL = cSQL + "   ) ";
				// plhon supplies trima, which sets IDENTIFICATIONPREMISETYPE and both premise-type
				// columns to their R&D values.
				cSQL = cSQL + "   left outer join plphon plhon ON ";
				cSQL = cSQL + "      plhon.ONOMA = par.PSPARNA ";
				cSQL = cSQL + "   left outer join plerg erg ON ";
				cSQL = cSQL + "      erg.ONOMAF = par.PSPARNA ";
				cSQL = cSQL + "   left outer join ptorders ords ON ";
				cSQL = cSQL + "      ords.MTRLINE_V = erg.QUEST1 ";
				cSQL = cSQL + " WHERE ";
				cSQL = cSQL + "par.PSPAREG = '" + firmNumber + "' " + branchFilter + regionFilter;

				// When the whole period is not requested, records are kept by the day part of
				// PSPARFKT, with both ends included. Dates are written day first to follow the
				// order of the DD/MM/YYYY mask. These lines come before any UNION ALL, so they
				// filter only the first SELECT.
				if ( tnEntireDate == 0)
				{
					cSQL = cSQL + " AND TRUNC(par.PSPARFKT) >= TO_DATE('" + tdStartdate.ToString("d-M-yyyy") + "', 'DD/MM/YYYY') ";
					cSQL = cSQL + " AND TRUNC(par.PSPARFKT) <= TO_DATE('" + tdEnddate.ToString("d-M-yyyy") + "', 'DD/MM/YYYY') ";
				}

				// UNION ALL needs the same column list in the same order, so this SELECT repeats
				// the first one. A record matched by both parts is returned twice.
				if (tnModifieddate == 1)
				{
					cSQL = cSQL + "   UNION ALL " ;
					cSQL = cSQL + "   SELECT DISTINCT " ;
					cSQL = cSQL + "REPLACE( par.psparni, ' ', '' ) AS AFM, ";
					cSQL = cSQL + "CASE WHEN plhon.trima = 'R&D' THEN '2' ELSE psparco END AS IDENTIFICATIONPREMISETYPE, ";
					cSQL = cSQL + "psparo1 AS IDENTIFICATIONNUMBER, ";
					cSQL = cSQL + "'' AS IDENTIFICATIONPREMISENUMBERSECOND, ";
					cSQL = cSQL + "'' AS IDENTIFICATIONPREMISENUMBERTHIRD, ";
					cSQL = cSQL + "REPLACE( psparch, ' ', '' ) AS COUNTRY, ";
					cSQL = cSQL + "REPLACE( psparpr, ' ', '' ) AS CORRESPONDENTPUBLICDOYCODE, ";
					cSQL = cSQL + "REPLACE( psparps, ' ', '' ) AS POSTALCODE, ";
					cSQL = cSQL + "par.psparpo AS CITY, ";
					cSQL = cSQL + "par.psparad AS ADDRESS, ";
					cSQL = cSQL + "CASE WHEN plhon.trima = 'R&D' THEN 'RENTAL' ELSE 'NONRENTAL' END AS PREMISETYPE, ";
					cSQL = cSQL + "REPLACE( par.psparna, ' ', '' ) AS NAME, ";
					cSQL = cSQL + "par.psparjo AS ACTIVITYDESCRIPTION, ";
					cSQL = cSQL + "'11' AS ACTIVITYTYPE, ";
					cSQL = cSQL + "CASE WHEN plhon.trima = 'R&D' THEN 'RENTAL' ELSE 'NONRENTAL' END AS ELPERISPREMISETYPE, ";
					cSQL = cSQL + "   COALESCE(fpa2.PSBRANCH,mpa2.PSBRANCH) as Branch_office,  ";
					cSQL = cSQL + "   COALESCE(fpa2.PSBRANGEST,mpa2.PSBRANGEST) as BranchGestionName,  ";
					cSQL = cSQL + "   COALESCE(fpa2.PSREGION,mpa2.PSREGION) as Region,  ";
					cSQL = cSQL + "   COALESCE(fpa2.PSREGIONGEST,mpa2.PSREGIONGEST) as RegionGestionName  ";
					cSQL = cSQL + "FROM ";
					cSQL = cSQL + "   psparam par  ";
					cSQL = cSQL + "   LEFT JOIN( ";
					cSQL = cSQL + "      select distinct PSPARKA, PSBRANCH, PSBRANGEST, PSREGION, PSREGIONGEST from PSPARAM_GESTBRANGRP where CPROCESS='ERP' ";
					cSQL = cSQL + "   ) fpa2 ";
					cSQL = cSQL + "   ON fpa2.PSPARKA in ( ";
					cSQL = cSQL + "      'NULL', ";
					cSQL = cSQL + "      par.psparDT ";
					cSQL = cSQL + "   )  ";
					cSQL = cSQL + "   left JOIN( ";
					cSQL = cSQL + "      select distinct PSPARKA, PSBRANCH, PSBRANGEST, PSREGION, PSREGIONGEST from PSPARAM_GESTBRANGRP where CPROCESS='ERP' ";
					cSQL = cSQL + "   ) mpa2 ";
					cSQL = cSQL + "   ON mpa2.PSPARKA in ( ";
					cSQL = cSQL + "      'DEFAULT', ";
					cSQL = cSQL + "      'NULL' ";
					cSQL = cSQL + "   ) ";
					cSQL = cSQL + "   left outer join plphon plhon ON ";
					cSQL = cSQL + "      plhon.ONOMA = par.PSPARNA ";
					cSQL = cSQL + "   left outer join plerg erg ON ";
					cSQL = cSQL + "      erg.ONOMAF = par.PSPARNA ";
					cSQL = cSQL + "   left outer join ptorders ords ON ";
					cSQL = cSQL + "      ords.MTRLINE_V = erg.QUEST1 ";
					cSQL = cSQL + " WHERE ";
					cSQL = cSQL + "par.PSPAREG = '" + firmNumber + "' " + branchFilter + regionFilter;
					// The scalar subquery must yield at most one row, or Oracle raises an error
					// that lands in the catch block. Its value is left-padded with '0' to 15
					// characters to match PSPARKEY, so 42 becomes '000000000000042'.
					cSQL = cSQL	+ "   AND par.PSPARKEY =   ";
					cSQL = cSQL + "        lpad( ";
					cSQL = cSQL + "           (     ";
					cSQL = cSQL + "SELECT  ";
					// nvl takes the logged key, and falls back to the counter value when the full
					// outer join left the log side empty.
					cSQL = cSQL + "   nvl( a.PSPARKEY, b.COUNTER ) as Counter ";
					cSQL = cSQL + "FROM ";
					cSQL = cSQL + "   (     ";
					cSQL = cSQL + "   SELECT DISTINCT ";
					cSQL = cSQL + "      PSPARKEY, ";
					cSQL = cSQL + "      CHANGE_DATE AS CHANGE_DATE ";
					cSQL = cSQL + "   FROM ";
					cSQL = cSQL + "      PARAM_LOG ";
					cSQL = cSQL + "   WHERE ";
					// Only log entries not yet marked as transformed, for the ERP process and
					// written by the current Oracle session user, are used.
					cSQL = cSQL + "      TRANSFORMED IS NULL ";
					cSQL = cSQL + "      AND PARAM_LOG.CPROCESS='ERP' ";
					cSQL = cSQL + "      and PARAM_LOG.ADIN_USER = USER ";
					if (tnEntireDate == 0)
					{
						// The log window spans whole days, from 00:00:00 on the start day to
						// 23:59:59 on the end day.
						cSQL = cSQL + "      and PARAM_LOG.CHANGE_DATE between ";
						cSQL = cSQL + "         to_date( '" + tdStartdate.ToString("d-M-yyyy") + " " + "00:00:00,00000" + "', 'dd/MM/yyyy hh24:mi:ss,FF ' ) ";
						cSQL = cSQL + "         and ";
						cSQL = cSQL + "         to_date( '" + tdEnddate.ToString("d-M-yyyy") + " " + "23:59:59,00000" + "', 'dd/MM/yyyy hh24:mi:ss,FF' ) ";
					}
					cSQL = cSQL + "   ) a ";
					cSQL = cSQL + "   FULL OUTER JOIN counters b ";
					cSQL = cSQL + "   ON ";
					cSQL = cSQL + "      a.PSPARKEY = b.COUNTER ";
					cSQL = cSQL + "      and b.TABLEID='PSPARAM' ";
					cSQL = cSQL + "      and b.FIELDNAME='PSPARKEY' ";
					cSQL = cSQL + "      and b.firm='" + firmNumber + "' ";
					cSQL = cSQL + "   ) ";
					cSQL = cSQL + "   , 15, 0  ";
					cSQL = cSQL + "   ) " ;
				}

				// The adapter is stored on the library object, so it is still reachable after this
				// method returns.
				loldclasslibrary.moDataadapter = new OracleDataAdapter(cSQL, loldclasslibrary.gcConn);

				// Fill leaves an already open connection open, so each exit path below closes it
				// explicitly.
				int ln = loldclasslibrary.moDataadapter.Fill(odt);

				// An empty result counts as a failure: the message is set, the connection is
				// closed and null is returned.
				if (odt.Rows.Count == 0)
				{
					loldclasslibrary.gcErrormessage = "No relative Datarecords!!";
					if (loldclasslibrary.gcConn.State == ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					}
					return null;
						
				}


				if (loldclasslibrary.gcConn.State == ConnectionState.Open)
				{
					loldclasslibrary.gcConn.Close();
				}
				// The success message carries the row count, for example "Success 12".
				loldclasslibrary.gcErrormessage = "Success " + odt.Rows.Count.ToString();
				return odt;
			}
			catch (Exception e)
			{
				string route = string.Empty;
				
				// When the stack trace has a frame of the form "at Name(...)" that does not start
				// at position 0, route is the trace text from six characters past the first "at ".
				if (Regex.IsMatch(e.StackTrace, @"\bat (.*)\(.*[)]"))
				{
					if ( Regex.Match(e.StackTrace, @"\bat (.*)\(.*[)]").Index > 0)
					{
						route = Convert.ToString(e.StackTrace.Substring(e.StackTrace.IndexOf(@"at ", 0) + 6));
					}
				}
				
				// The message combines the exception text, this method's own name from reflection,
				// and the route.
				loldclasslibrary.gcErrormessage = "Error " + e.Message + Environment.NewLine + "Method name : " + MethodBase.GetCurrentMethod().Name + " Route:  " + route;
				// The generated SQL is passed to the error log along with the stack trace and firm
				// number, so the failing statement is recorded.
				loldclasslibrary.WriteToErrorLog("UTINEW_GET_AADE_IDENT_PREM", e.StackTrace, loldclasslibrary.gcErrormessage, loldclasslibrary.gcFirmnumber, "1", cSQL);
				// The connection is closed on the error path too, as on the other returns after
				// the open check.
				if (loldclasslibrary.gcConn.State == ConnectionState.Open)
				{
					loldclasslibrary.gcConn.Close();
				}
				return null;
			}
		}
	}

}
