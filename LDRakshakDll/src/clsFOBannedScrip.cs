/*
 * Finds, for one transaction date, client positions on exchange NSEF in segment 00 whose scrip is
 * on that date's banned list and whose absolute net quantity exceeds the absolute brought-forward
 * quantity, and returns them as a DataTable. FOBannedScrip stores the caller's inputs in fields,
 * runs HASP_Check and stops if it fails, then builds a three-level Oracle query, appends the
 * inherited user, exchange and segment filters, and runs it through RKDll_LD_DataTable. Status
 * travels back through the ref string: "99" is preset and is left in place only when every step
 * passes.
 */
using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
	/// <summary>
	/// HASP_Check, ErrorMessage, RKDll_LD_DataTable and the gcUser filter strings are not declared
	/// here and are reached through the ApexClass base.
	/// </summary>
	public sealed class clsFOBannedScrip : ApexClass
	{
		/// <summary>
		/// These fields are overwritten at the start of every call and are read later in the same
		/// call, so they hold only the most recent call's values.
		/// </summary>
		private string mcLoginId;

		private string mcPassword;

		/// <summary>
		/// Holds only the text before the first '~' of the caller's DataString, not the whole
		/// string.
		/// </summary>
		private string mcDataString;

		private DateTime mdTransactionDate;

		private string mcLocalOutPutDirectory;

		private string mcCalledFrom;

		/// <summary>
		/// Returns the query result when the status prefix is "99", and null when the HASP check or
		/// the query reports another status. On an exception it returns whatever dataTable held at
		/// that point (the empty table created below, or the fetched table) with the error set to
		/// "01" plus the message. ExchangeCode is not read.
		/// </summary>
		public DataTable FOBannedScrip(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ExchangeCode, string ComputerName, ref string FOBannedScripError)
		{
			string cQuery = string.Empty;
			DataTable dataTable = new DataTable();
			cQuery = string.Empty;
			// Preset success code. It stays unchanged only if the check and the query both pass.
			FOBannedScripError = "99";
			string cString;
			try
			{
				mcLoginId = LoginId;
				mcPassword = Password;
				// "A~B~C" keeps "A", and a string with no '~' is kept whole. A null DataString
				// throws here and ends in the "01" error path.
				mcDataString = Conversions.ToString(DataString.Split('~').GetValue(0));
				mcLocalOutPutDirectory = LocalOutPutDirectory;
				mdTransactionDate = TransactionDate;
				mcCalledFrom = CalledFrom;
				// The full DataString goes to HASP_Check, while only its first segment is kept for
				// the query call.
				if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, mcCalledFrom, BranchCode, ComputerName))
				{
					FOBannedScripError = ErrorMessage;
					return null;
				}
				// Outer level: nViolationQty is the amount by which the absolute net exceeds the
				// absolute brought-forward quantity. For example, net -150 and bf 100 gives 150 -
				// 100 = 50, while net 80 and bf 100 gives 0.
				cQuery += " SELECT Tblscripnetposition.Cexchcode,";
				cQuery += "        Tblscripnetposition.Cbranchcode,";
				cQuery += "        Tblscripnetposition.CRegioncode,";
				cQuery += "        Tblscripnetposition.CZonalcode,";
				cQuery += "        Tblscripnetposition.cSubgroupcode,";
				cQuery += "        Tblscripnetposition.Cclientcode,";
				cQuery += "        Tblscripnetposition.Cclientname,";
				cQuery += "        Tblscripnetposition.Cscripcode,";
				cQuery += "        Abs(Tblscripnetposition.Nbfqty) as nBfqty,";
				cQuery += "        Tblscripnetposition.Ntodaybuyqty as Ntodaybuyqty,";
				cQuery += "        Tblscripnetposition.Ntodaysellqty as Ntodaysellqty,";
				cQuery += "        Tblscripnetposition.Nbuyqty as Nbuyqty,";
				cQuery += "        Tblscripnetposition.Nsellqty as Nsellqty,";
				cQuery += "        Abs(Tblscripnetposition.Nnetqty) as nNetqty,";
				cQuery += "        Case";
				cQuery += "          When Abs(Tblscripnetposition.nNetqty) >";
				cQuery += "               Abs(Tblscripnetposition.nBfqty) Then";
				cQuery += "           Abs(Tblscripnetposition.nNetqty) - Abs(Tblscripnetposition.nBfqty)";
				cQuery += "          Else";
				cQuery += "           0";
				cQuery += "        End nViolationQty,";
				// cBannedscrip is 'Yes' only when a banned-list row matched and the net exceeds
				// bf. exchBannedscrip is 'Yes' whenever a banned-list row matched. Because the
				// WHERE clause keeps only cBannedscrip = 'Yes' rows, every returned row also has
				// exchBannedscrip = 'Yes'.
				cQuery += "        Case";
				cQuery += "          When Nvl(Tblrkfobannedscrips.Cscripcode, ' ') != ' ' and";
				cQuery += "               Abs(Tblscripnetposition.Nnetqty) >";
				cQuery += "               Abs(Tblscripnetposition.Nbfqty) Then";
				cQuery += "           'Yes'";
				cQuery += "          Else";
				cQuery += "           'No'";
				cQuery += "        End as cBannedscrip,";
				cQuery += "        Decode(Nvl(Tblrkfobannedscrips.Cscripcode, ' '), ' ', 'No', 'Yes') as exchBannedscrip";
				// Middle level: regroups the per-contract rows by client, scrip and segment, which
				// collapses expiry, strike and option type. Absolute values are taken before
				// summing, so opposite contracts add up instead of cancelling: contract nets of
				// +100 and -100 give nNetqty 200.
				cQuery += "   FROM (SELECT Tblscripnetposition.Cexchcode,";
				cQuery += "                Tblscripnetposition.Cbranchcode,";
				cQuery += "                Tblscripnetposition.CRegioncode,";
				cQuery += "                Tblscripnetposition.CZonalcode,";
				cQuery += "                Tblscripnetposition.cSubgroupcode,";
				cQuery += "                Tblscripnetposition.Cclientcode,";
				cQuery += "                Tblscripnetposition.Cclientname,";
				cQuery += "                Tblscripnetposition.Cscripcode,";
				cQuery += "                Tblscripnetposition.Cscripseries,";
				cQuery += "                Tblscripnetposition.Nsegmenttype,";
				cQuery += "                ' ' as cOptiontype,";
				cQuery += "                0 as nStrikeprice,";
				cQuery += "                Null as dExpirydate,";
				cQuery += "                Sum(Abs(Tblscripnetposition.Nbfqty)) as nBfqty,";
				cQuery += "                Sum(Tblscripnetposition.Ntodaybuyqty) as Ntodaybuyqty,";
				cQuery += "                Sum(Tblscripnetposition.Ntodaysellqty) as Ntodaysellqty,";
				cQuery += "                Sum(Tblscripnetposition.Nbuyqty) as Nbuyqty,";
				cQuery += "                Sum(Tblscripnetposition.Nsellqty) as Nsellqty,";
				cQuery += "                Sum(Abs(Tblscripnetposition.Nnetqty)) as nNetqty,";
				cQuery += "                Sum(nFonetqty) as nFonetqty,";
				cQuery += "                Sum(nFobfqty) as nFobfqty";
				// Inner level: one row per client contract from Mv_Rkfotransaction, with (+) outer
				// joins to client, region and market rows. A transaction with no client row still
				// appears, with ' ' from Nvl for branch, region, zone, subgroup and name.
				cQuery += "           From (Select Mv_Rkfotransaction.cExchcode as cExchcode,";
				cQuery += "                        Nvl(tblRkclient.Cbranchcode, ' ') AS cBranchcode,";
				cQuery += "                        Nvl(tblRkclient.cRegioncode, ' ') AS cRegioncode,";
				cQuery += "                        Nvl(tblRkregionmaster.cZocode, ' ') as cZonalcode,";
				cQuery += "                        Nvl(tblRkclient.cSubgroupcode, ' ') as cSubgroupcode,";
				cQuery += "                        Mv_Rkfotransaction.cClientcode AS cClientcode,";
				cQuery += "                        Nvl(tblRkclient.Cclientname, ' ') AS cClientname,";
				// When cExsymbol equals the ten-space literal, cScripcode is used instead. The
				// same expression is repeated in the market join, the group by and both window
				// partitions, so any change must be made in every copy.
				cQuery += "                        Decode(Mv_Rkfotransaction.cExsymbol,";
				cQuery += "                               '          ',";
				cQuery += "                               Mv_Rkfotransaction.cScripcode,";
				cQuery += "                               Mv_Rkfotransaction.cExsymbol) AS cScripcode,";
				cQuery += "                        ";
				cQuery += "                        ' ' AS Cscripseries,";
				cQuery += "                        Mv_Rkfotransaction.dExpirydate AS dExpirydate,";
				cQuery += "                        Mv_Rkfotransaction.nStrikeprice AS nStrikeprice,";
				cQuery += "                        Mv_Rkfotransaction.cOptiontype AS cOptiontype,";
				cQuery += "                        Mv_Rkfotransaction.nSegmenttype AS nSegmenttype,";
				cQuery += "                        Sum(Mv_Rkfotransaction.nBfqty) as nBfqty,";
				cQuery += "                        Sum(Mv_Rkfotransaction.nTodayBuyqty) as nTodayBuyqty,";
				cQuery += "                        Sum(Mv_Rkfotransaction.nTodaysellqty) as nTodaysellqty,";
				cQuery += "                        Sum(Mv_Rkfotransaction.nBuyqty) as nBuyqty,";
				cQuery += "                        Sum(Mv_Rkfotransaction.nSellqty) as nSellqty,";
				cQuery += "                        Sum(Mv_Rkfotransaction.nBuyqty -";
				cQuery += "                            Mv_Rkfotransaction.nSellqty) as nNetqty,";
				// The analytic sum runs over the already grouped rows. Its order by keys are the
				// same as its partition keys, so all rows in a partition are peers under the
				// default range window, and each row gets the full partition total. These two
				// columns are summed at the middle level but not selected by the outer level.
				cQuery += "                        Sum(Sum(Mv_Rkfotransaction.nTodaybuyqty -";
				cQuery += "                                Mv_Rkfotransaction.nTodaysellqty)) Over(partition by Mv_Rkfotransaction.cExchcode, Mv_Rkfotransaction.cClientcode, Decode(Mv_Rkfotransaction.cExsymbol, '          ', Mv_Rkfotransaction.cScripcode, Mv_Rkfotransaction.cExsymbol), Mv_Rkfotransaction.nStrikeprice, Mv_Rkfotransaction.cOptiontype order by Mv_Rkfotransaction.cExchcode, Mv_Rkfotransaction.cClientcode, Decode(Mv_Rkfotransaction.cExsymbol, '          ', Mv_Rkfotransaction.cScripcode, Mv_Rkfotransaction.cExsymbol), Mv_Rkfotransaction.nStrikeprice, Mv_Rkfotransaction.cOptiontype) as nFonetqty,";
				cQuery += "                        Sum(Sum(Mv_Rkfotransaction.nBfqty)) Over(partition by Mv_Rkfotransaction.cExchcode, Mv_Rkfotransaction.cClientcode, Decode(Mv_Rkfotransaction.cExsymbol, '          ', Mv_Rkfotransaction.cScripcode, Mv_Rkfotransaction.cExsymbol), Mv_Rkfotransaction.nStrikeprice, Mv_Rkfotransaction.cOptiontype order by Mv_Rkfotransaction.cExchcode, Mv_Rkfotransaction.cClientcode, Decode(Mv_Rkfotransaction.cExsymbol, '          ', Mv_Rkfotransaction.cScripcode, Mv_Rkfotransaction.cExsymbol), Mv_Rkfotransaction.nStrikeprice, Mv_Rkfotransaction.cOptiontype) as nFobfqty";
				cQuery += "                   from Mv_Rkfotransaction Mv_Rkfotransaction,";
				cQuery += "                        tblRkclient        tblRkclient,";
				cQuery += "                        tblRkmarket        tblRkmarket,";
				cQuery += "                        tblRkregionmaster  tblRkregionmaster";
				cQuery += "                  where Mv_Rkfotransaction.cclientcode =";
				cQuery += "                        tblRkclient.cclientcode(+)";
				cQuery += "                    and Mv_Rkfotransaction.nsegmenttype =";
				cQuery += "                        tblRkclient.nsegmenttype(+)";
				cQuery += "                    and tblRkclient.cRegioncode = tblRkregionmaster.cRocode(+)";
				cQuery += "                    and tblRkclient.nSegmenttype =";
				cQuery += "                        tblRkregionmaster.nSegmenttype(+)";
				cQuery += "                    and Mv_Rkfotransaction.dtransactiondate =";
				cQuery += "                        tblRkmarket.dtransactiondate(+)";
				cQuery += "                    and Mv_Rkfotransaction.cexchcode =";
				cQuery += "                        tblRkmarket.cexchcode(+)";
				cQuery += "                    and Decode(Mv_Rkfotransaction.cExsymbol,";
				cQuery += "                               '          ',";
				cQuery += "                               Mv_Rkfotransaction.cScripcode,";
				cQuery += "                               Mv_Rkfotransaction.cExsymbol) =";
				cQuery += "                        tblRkmarket.cscripcode(+)";
				cQuery += "                       ";
				cQuery += "                    and Mv_Rkfotransaction.dexpirydate =";
				cQuery += "                        tblRkmarket.dexpirydate(+)";
				cQuery += "                    and Mv_Rkfotransaction.nstrikeprice =";
				cQuery += "                        tblRkmarket.nstrikeprice(+)";
				cQuery += "                    and Mv_Rkfotransaction.coptiontype =";
				cQuery += "                        tblRkmarket.coptiontype(+) ";
				// The filters are appended directly after the join conditions, so each must be
				// empty or begin with its own connective. The EXCHANGECODE and SEGMENTTYPE
				// placeholders are replaced with the inner table's column names.
				cQuery += gcUserFilter;
				cQuery += gcUserExchangeFilter.Replace("EXCHANGECODE", "Mv_Rkfotransaction.cExchcode");
				cQuery += gcUserSegmentFilter.Replace("SEGMENTTYPE", "Mv_Rkfotransaction.nSegmenttype");
				cQuery += "                    and Mv_Rkfotransaction.dTransactiondate =";
				// The .NET format dd/MM/yyyy is paired with the Oracle mask dd/mm/yyyy, so day and
				// month are read in the same positions.
				cQuery = cQuery + "                        To_Date('" + TransactionDate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy')";
				// Segment and exchange are fixed literals, so only segment 00 on NSEF is ever
				// examined, whatever ExchangeCode the caller passes.
				cQuery += "                    and Mv_Rkfotransaction.nSegmenttype In (00)";
				cQuery += "                    and Mv_Rkfotransaction.cExchcode In ('NSEF')";
				cQuery += "                  group by Mv_Rkfotransaction.cExchcode,";
				cQuery += "                           Nvl(tblRkclient.Cbranchcode, ' '),";
				cQuery += "                           Mv_Rkfotransaction.cClientcode,";
				cQuery += "                           Nvl(tblRkclient.cRegioncode, ' '),";
				cQuery += "                           Nvl(tblRkregionmaster.cZocode, ' '),";
				cQuery += "                           Nvl(tblRkclient.cSubgroupcode, ' '),";
				cQuery += "                           tblRkclient.Cclientname,";
				cQuery += "                           Decode(Mv_Rkfotransaction.cExsymbol,";
				cQuery += "                                  '          ',";
				cQuery += "                                  Mv_Rkfotransaction.cScripcode,";
				cQuery += "                                  Mv_Rkfotransaction.cExsymbol),";
				cQuery += "                           ";
				cQuery += "                           Mv_Rkfotransaction.dExpirydate,";
				cQuery += "                           Mv_Rkfotransaction.nStrikeprice,";
				cQuery += "                           Mv_Rkfotransaction.cOptiontype,";
				cQuery += "                           Mv_Rkfotransaction.nSegmenttype,";
				cQuery += "                           tblRkmarket.nClosingrate) Tblscripnetposition";
				cQuery += "          group by Tblscripnetposition.Cexchcode,";
				cQuery += "                   Tblscripnetposition.Cbranchcode,";
				cQuery += "                   Tblscripnetposition.CRegioncode,";
				cQuery += "                   Tblscripnetposition.CZonalcode,";
				cQuery += "                   Tblscripnetposition.cSubgroupcode,";
				cQuery += "                   Tblscripnetposition.Cclientcode,";
				cQuery += "                   Tblscripnetposition.Cclientname,";
				cQuery += "                   Tblscripnetposition.Cscripcode,";
				cQuery += "                   Tblscripnetposition.Cscripseries,";
				cQuery += "                   Tblscripnetposition.Nsegmenttype) Tblscripnetposition,";
				// Banned list for the transaction date only. It is outer joined on exchange and
				// scrip, so non-banned positions first join with nulls and are then removed by the
				// condition below.
				cQuery += "        (Select Tblrkfobannedscrips.cExchcode, Tblrkfobannedscrips.cScripcode";
				cQuery += "           From Tblrkfobannedscrips";
				cQuery += "          Where Tblrkfobannedscrips.dBanneddate =";
				cQuery = cQuery + "                To_Date('" + TransactionDate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy')) Tblrkfobannedscrips";
				cQuery += "  Where tblScripnetposition.cExchcode = Tblrkfobannedscrips.cExchcode(+)";
				cQuery += "    and tblScripnetposition.cScripcode = Tblrkfobannedscrips.cScripcode(+)";
				// The CASE is repeated instead of naming cBannedscrip because Oracle does not
				// allow a select-list alias in the WHERE clause of the same level. The two copies
				// must be kept identical.
				cQuery += "    and (Case";
				cQuery += "          When Nvl(Tblrkfobannedscrips.Cscripcode, ' ') != ' ' and";
				cQuery += "               Abs(Tblscripnetposition.Nnetqty) >";
				cQuery += "               Abs(Tblscripnetposition.Nbfqty) Then";
				cQuery += "           'Yes'";
				cQuery += "          Else";
				cQuery += "           'No'";
				cQuery += "        End) = 'Yes'";
				dataTable = new DataTable();
				cString = string.Empty;
				// RKDll_LD_DataTable reports its status through cString, which is passed by ref,
				// and it receives only the first '~' segment of DataString.
				dataTable = RKDll_LD_DataTable(cQuery, mcLoginId, mcPassword, mcDataString, ref cString);
				// Any first two characters other than "99" count as failure, and the whole status
				// string is passed back. A status shorter than two characters makes Substring
				// throw, which leads to the "01" path.
				if (string.Compare(cString.Substring(0, 2), "99", false) != 0)
				{
					FOBannedScripError = cString;
					return null;
				}
			}
			catch (Exception ex)
			{
				// The Visual Basic runtime error state is set and then cleared around building the
				// "01" message, so no Err value is left behind after the catch.
				ProjectData.SetProjectError(ex);
				Exception exception = ex;
				FOBannedScripError = "01" + exception.Message;
				ProjectData.ClearProjectError();
			}
			// A caught exception also reaches this return, so callers must check
			// FOBannedScripError rather than a null result to detect failure.
			return dataTable;
		}
	}
}
