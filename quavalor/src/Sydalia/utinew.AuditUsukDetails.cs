/*
 * Runs one of three audit report queries against the Oracle connection held by the passed
 * ldclasslibrary object and returns the rows as a DataTable. tnAngleselection picks both the date
 * column used by the optional filter and the query text. tcOperator supplies that filter, the firm
 * number comes from the library object, and the library's shared data adapter fills the table.
 * Results are reported through loldclasslibrary.gcErrormessage, and null is returned on every
 * failure path. The connection must already be open on entry, and the method closes it on each
 * path that finds it open.
 */
using Velmera;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Oracle.ManagedDataAccess.Client;

namespace Sydalia
{
	public partial class utinew
	{
		/// <summary>
		/// tdStartdate and tdEnddate are written into the SQL as dd/MM/yyyy text.
		/// tnSelectioncriteria only affects whether tcOperator is applied: values 1 and 2 behave
		/// the same, and any other value drops the filter. A null tcOperator throws at Trim, and
		/// the catch block turns that into a null result.
		/// </summary>
		public DataTable AuditUsukdetails(DateTime tdStartdate, DateTime tdEnddate, int tnSelectioncriteria, string tcOperator, int tnAngleselection, ldclasslibrary loldclasslibrary)
		{
			// Declared before the try so the catch block can pass whatever SQL was built so far to
			// the error log.
			string lcSqlstring = string.Empty;
			DataTable loDatatable;
			string lcSqlconditions;
			string lcFilterconditionDATAMVNT;
			DataTable result;
			try
			{
				// The method never opens the connection itself. A connection that is not open ends
				// the call at once with a message and no log entry.
				if (loldclasslibrary.gcConn.State != ConnectionState.Open)
				{
					loldclasslibrary.gcErrormessage = "Connection could not be established, please check";
					return null;
				}
				// A 32-bit process on a 64-bit OS is refused before any SQL is built. The
				// still-open connection is closed so it is not left open after this early exit.
				if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
				{
					loldclasslibrary.gcErrormessage = "(32 Bit) You have installed a 64bit operating system, but your application is running as a 32bit process. Plz contact System Admin Team";
					if (loldclasslibrary.gcConn.State == ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					}
					result = null;
				}
				else
				{
					loDatatable = new DataTable();
					lcSqlconditions = string.Empty;
					lcFilterconditionDATAMVNT = string.Empty;
					// An angle outside 1 to 3 matches no case here or in the query switch below.
					// Both lcSqlconditions and lcSqlstring then stay empty.
					switch (Convert.ToInt32(tnAngleselection))
					{
						case 1:
							lcSqlconditions = "date movt_time";
							break;
						case 2:
							lcSqlconditions = "date converted_grn_date";
							break;
						case 3:
							lcSqlconditions = "date time_in";
							break;
					}
					
					// The filter is tcOperator with every space replaced by the chosen column
					// expression. For example, angle 1 with tcOperator "X Y" gives " and date
					// movt_time X date movt_time Y".
					if (tnSelectioncriteria == 1)
					{
						if (tcOperator.Trim() != string.Empty)
						{
							lcFilterconditionDATAMVNT = lcFilterconditionDATAMVNT + " and " + lcSqlconditions + " " + tcOperator.Replace(" ", " " + lcSqlconditions + " ");
						}
						else
						{
							// An operator that is empty or only whitespace leaves the filter blank
							// for criterion 1.
							lcFilterconditionDATAMVNT = "";
						}
					}
					else if (tcOperator.Trim() != string.Empty)
					{
						// Criteria other than 1 and 2 skip this block and keep the empty filter
						// set above.
						if (tnSelectioncriteria == 2)
						{
							lcFilterconditionDATAMVNT = lcFilterconditionDATAMVNT + " and " + lcSqlconditions + " " + tcOperator.Replace(" ", " " + lcSqlconditions + " ");
						}
					}
					else
					{
						lcFilterconditionDATAMVNT = "";
					}
					
					switch (Convert.ToInt32(tnAngleselection))
					{
						case 1: //Angle 1
							// The three selects are joined with union all, so each must list its
							// columns in the same order and number. The unused fields are padded
							// with empty literals to line up.
							lcSqlstring = "select '' as rep_type1, ''as rep_type2, substr(a.movt_code,1,3) as movt_code, a.container_number as container, '' as container_serial, a.isocode as iso, a.length || b.width as size_, a.height,";
							lcSqlstring += " c.st_weight as _weight, substr(a.movt_code,4,3) as gtw_number, d.booking_no as reference1_,";
							lcSqlstring += " substr(a.movt_code,1,3) as reference2_, d.booking_no as reference3_, a.container_status, a.our_vessel_id as vessel, a.our_voyage as voyage,";
							lcSqlstring += " '' as origin,'N' as transhipment,'' pod, '' as final_destination,'' as seal1, '' as seal2, '' as seal3, '' as length,'' as width, '' as empty_weight,'' as payload,'' as seal_integrity, '' as container_condition,'' as damaged_repaired_container_count, '' as for_export_or_import, '' as shipper_name,'' as shipper_code, '' as shipper_wgt,'' as consignee_name, '' as consignee_code, '' as consignee_wgt,a.user_code,to_char(movt_time,'YYYYMMDDHH24MISS') as movt_time,'' hazimo_class, '' as boolean_hazard, '' as hazard_class,'' as Value8,'' as Value9,'' as Value10,'' as Value11,'' as Value12,'' as Value13,'' as Value14,'' as Value15,'' as Value16,'' as Value17,'' as Value18,'' as Value19 from datamvnt a left join lcasize b on a.size_=b.size_ left join lchgdtl3 c on a.controlid=c.doc_number left join bkhgdtl2 d on substr(c.ref_controlid,1,11)=d.doc_no";
							lcSqlstring = lcSqlstring + " union all";
							lcSqlstring = lcSqlstring + " select substr(repair_code,1,3) as movt_code, substr(repair_code,4,3) as rep_type2,'' as movt_code, container_number as container, serial_number as container_serial, '' as iso, '' as size_, '' as height," +
								" '' as _weight, '' as gtw_number,'' as reference1_," + "'' as reference2_, '' as reference3_, container_status, '' as vessel, '' as voyage," + "'','','','','','','','','','','','','','','','','','','','','','','','','','','','',user_code,to_char(dmvrepc1.created_on,'YYYYMMDDHH24MISS'),'','','','','','','','','','','','','' from dmvrepc1";
							lcSqlstring = lcSqlstring + " union all";
							lcSqlstring = lcSqlstring + " select case when towing_required='Y' then 'OLO' else 'DIS' end as rep_type1,'' as rep_type2,'' as movt_code, container_no as container,'' as container_serial,iso_code as iso, size_ as size_, container_height as height," +
								"lhogdtl1.container_weight as _weight, gti_no as gtw_number, from_zone as reference1_," + "to_zone as reference2_, '' as reference3_,'LADEN' as container_status, '' as vessel, '' as voyage,from_place as origin,'N' as transhipment,to_place pod,to_place as final_destination,'' as seal1, '' as seal2, '' as seal3,'' as length,'' as width, '' as empty_weight, '' as payload,'' as seal_integrity, '' as container_condition, '' as damaged_repaired_container_count, '' as for_export_or_import, '' as shipper_name, '' as shipper_code, '' as shipper_wgt, '' as consignee_name, '' as consignee_code, '' consignee_wgt ,lhogdtl1.user_code,lhogdtl1.created_on,'' hazimo_class, '' as boolean_hazard, '' as hazard_class,'' as Value8,'' as Value9,'' as Value10,'' as Value11,'' as Value12,'' as Value13,'' as Value14,'' as Value15,'' as Value16,'' as Value17,'' as Value18,'' as Value19 from lhogdtl1 join lchgdtl2 on lchgdtl2.controlid=lhogdtl1.ref_controlid";
							// Text appended after the last union all becomes part of the final
							// select over lhogdtl1. The :firm_number placeholder here is bound
							// from the parameter added after the switch.
							lcSqlstring = lcSqlstring + " where a.firm_number=:firm_number" + lcFilterconditionDATAMVNT;
							lcSqlstring = lcSqlstring + " and date " + tdStartdate.ToString("dd/MM/yyyy") + "'";
							lcSqlstring = lcSqlstring + " and date " + tdEnddate.ToString("dd/MM/yyyy") + "'";
							lcSqlstring = lcSqlstring + " and movt_code not in('OLO','OLI') and nvl(cargo_type,'F')<>'H'";
							break;
						case 2: //Angle 2
							lcSqlstring += " select '' as rep_type1, '' as rep_type2, movt_type as movt_code, container_no as container, serial_number as container_serial, iso_code as iso, size_ as size_,";
							lcSqlstring += " container_height as height, container_weight as _weight, '' AS gtw_number, shipping_line as Compliance_Outcome_Authority_Ref,";
							lcSqlstring += " movt_type as reference2_, '' as reference3_, '' container_status, vessel_id as vessel, our_voyage as voyage, from_place as origin,transhipment,to_place as pod, '' as  final_destination," +
								" '' as seal1, '' as seal2, '' as seal3, length,width, empty_weight, payload, seal_integrity, container_condition, ";
							lcSqlstring += "damaged_repaired_container_count, for_export_or_import, shipper_name, shipper_code, shipper_wgt, consignee_name, consignee_code, consignee_wgt,user_code,to_char(created_on,'YYYYMMDDHH24MISS'),'' as hazimo_class, '' as boolean_hazard, '' as hazard_class,'' as Value8,'' as Value9,'' as Value10,'' as Value11,'' as Value12,'' as Value13,'' as Value14,'' as Value15,'' as Value16,'' as Value17,'' as Value18,'' as Value19 from lhsgdtl1";
							lcSqlstring += " union all";
							lcSqlstring += " select case when towing_required='N' then 'PRE' else 'OLI' end as rep_type1,'' as rep_type2, case when towing_required='N' then 'PRE' else 'OLI' end as movt_type, container_no as container,'' as container_serial,iso_code as iso," +
							    "size_ as size_,container_height as height, container_weight as _weight, gate_slip_no as gtw_number,shipping_line as Compliance_Outcome_Authority_Ref,from_zone as reference2_, to_zone as reference3_, '' container_status," +
							    "lib_vessel_id vessel, our_voyage as voyage, from_place as origin,transhipment,to_place as pod, '' as final_destination,'' as seal1, '' as seal2, '' as seal3, '' as length,'' as width, '' as empty_weight,'' as payload,'' as seal_integrity," +
							    "'' as container_condition, '' as damaged_repaired_container_count, '' as for_export_or_import, '' as shipper_name, '' as shipper_code, '' as shipper_wgt, '' as consignee_name, '' as consignee_code, '' as consignee_wgt,lhigdtl1.user_code, lhigdtl1.created_on,'' hazimo_class, '' as boolean_hazard, '' as hazard_class,'' as Value8,'' as Value9,'' as Value10,'' as Value11,'' as Value12,'' as Value13,'' as Value14,'' as Value15,'' as Value16,'' as Value17,'' as Value18,'' as Value19 from lhigdtl1 join lchgdtl2 on lchgdtl2.controlid=lhigdtl1.ref_controlid";
							// For angle 2 the firm, filter and date text follow the second select,
							// the one over lhigdtl1.
							lcSqlstring += " where firm_number=:firm_number" + lcFilterconditionDATAMVNT;
							lcSqlstring += " and date " + tdStartdate.ToString("dd/MM/yyyy") + "'";
							lcSqlstring += " and date " + tdEnddate.ToString("dd/MM/yyyy") + "'";
							break;
						case 3: //Angle 3
							// Angle 3 reads a fixed, shorter column list from a single view with
							// no union.
							lcSqlstring += " select rep_type1, rep_type2, movt_code, container, container_serial, iso, size_, height, _weight, gtw_number,";
							lcSqlstring += " reference1_, reference2_, reference3_, Container_status, vessel, voyage, Consignee_Authority from view_maindetails2";
							lcSqlstring += " where firm_number=:firm_number" + lcFilterconditionDATAMVNT;
							lcSqlstring += " and date " + tdStartdate.ToString("dd/MM/yyyy") + "'";
							lcSqlstring += " and date " + tdEnddate.ToString("dd/MM/yyyy") + "'";
							break;
					}
					// The adapter is stored on the shared library object, replacing whatever
					// adapter it held before.
					loldclasslibrary.moDataadapter = new OracleDataAdapter(lcSqlstring, loldclasslibrary.gcConn);
					// Binds the firm number by name to :firm_number. A null gcFirmnumber is sent
					// as an empty string.
					loldclasslibrary.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("firm_number", loldclasslibrary.gcFirmnumber ?? string.Empty));
					// Fill adds the returned rows to loDatatable. The count it returns is not
					// used, since the message below reads Rows.Count instead.
					int _rowcount = loldclasslibrary.moDataadapter.Fill(loDatatable);
					if (loldclasslibrary.gcConn.State == ConnectionState.Open)
					{
						loldclasslibrary.gcConn.Close();
					}
					// On success the message reports the row count, for example "Data Saved
					// Successfully 12" for twelve rows.
					loldclasslibrary.gcErrormessage = "Data Saved Successfully " + loDatatable.Rows.Count.ToString();
					result = loDatatable;
				}
			}
			catch (Exception ex)
			{
				// Stays empty unless the stack trace contains ":line" after its first character.
				string lcLineNumber = string.Empty;
				if (Regex.IsMatch(ex.StackTrace, ":line"))
				{
					if (Regex.Match(ex.StackTrace, ":line").Index > 0)
					{
						// Takes the text from six characters past the first ".cs:line" to the end
						// of the stack trace. It can therefore include later frames as well as the
						// number.
						lcLineNumber = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(".cs:line", 0) + 6));
					}
				}
				loldclasslibrary.gcErrormessage = "Error " + ex.Message + Environment.NewLine + " Procedure : " + MethodBase.GetCurrentMethod().Name + " At " + lcLineNumber;
				// The log entry includes the SQL text, which is empty if the failure came before
				// the query was built.
				loldclasslibrary.WriteToErrorLog("Usuk_details", ex.StackTrace, loldclasslibrary.gcErrormessage, loldclasslibrary.gcFirmnumber, "", lcSqlstring);
				// Closing here keeps the connection from staying open when the fill or query
				// building throws.
				if (loldclasslibrary.gcConn.State == ConnectionState.Open)
				{
					loldclasslibrary.gcConn.Close();
				}
				result = null;
			}

			// The single return point gives the table on success and null after a 32-bit refusal
			// or any exception.
			return result;
		}
	}
}
