/*
 * Builds a branch-wise comparison of previous against current span and exposure margin, with
 * futures and options MTM and premium, for one login and connection string. The public entry point
 * checks HASP_Check first and then runs a single Oracle query through RKDll_LD_DataTable that sums
 * per-client figures into one row per branch. The private threaded route runs four SpanCalculate
 * loaders in parallel, waits for them, then merges their client-wise tables in CalculateDetails.
 * Both routes store their inputs in the m-prefixed fields before working and report through
 * BranchSpanMarginComparisonErrorMessage, where "99" means success.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
	/// <summary>
	/// SpanCalculate supplies HASP_Check, ErrorMessage, the loader methods, their error-message
	/// fields and the client-wise tables read here.
	/// </summary>
	public sealed class clsBranchSpanMarginComparison : SpanCalculate
	{
		/// <summary>
		/// Blank after construction; set to "99" on success, otherwise to the error text. Callers
		/// should check it whenever a null table comes back.
		/// </summary>
		public string BranchSpanMarginComparisonErrorMessage;
		/// <summary>
		/// Receives a copy of the "SpanSumm" table on the threaded route; the query route replaces
		/// it with an empty table.
		/// </summary>
		public DataTable BranchSpanComparisonZoom;

		private string mcLoginId;
		private string mcPassword;
		/// <summary>
		/// Holds only the first '~'-separated token of the DataString argument, e.g. "A~B" gives
		/// "A".
		/// </summary>
		private string mcDataString;
		private DateTime mdCurrentDate;
		private DateTime mdComparisonDate;
		private bool mbEntireExchange;
		private string mcExchange;
		private DataTable moDataTable;
		private string mcLocalOutPutDirectory;
		/// <summary>
		/// Holds an error text from CalculateDetails or the text RKDll_LD_DataTable returns by ref;
		/// on the query route a value starting with "99" counts as success.
		/// </summary>
		private string mcCalculateDetailsError;

		/// <summary>
		/// Filled by MergeSpanDtataTable; CalculateDetails reads its "SpanClient" table, so it must
		/// be set first.
		/// </summary>
		private DataSet moSpanDataSet;
		public clsBranchSpanMarginComparison() : base()
		{
			BranchSpanMarginComparisonErrorMessage = string.Empty;
			BranchSpanComparisonZoom = new DataTable();
			moDataTable = new DataTable();
			mcCalculateDetailsError = string.Empty;
		}

		/// <summary>
		/// Threaded route: runs four loaders at once, merges their tables per client and returns
		/// the client-wise table, or null with the error message set.
		/// </summary>
		private DataTable BranchSpanMarginComparison_Old(string LoginId, string Password, string DataString, DateTime CurrentDate, DateTime ComparisonDate, bool EntireExchange, string Exchange, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
		{
			mcLoginId = LoginId;
			mcPassword = Password;
			mcDataString = Conversions.ToString(DataString.Split('~').GetValue(0));
			mdCurrentDate = CurrentDate;
			mdComparisonDate = ComparisonDate;
			mbEntireExchange = EntireExchange;
			mcExchange = Exchange;
			mcLocalOutPutDirectory = LocalOutPutDirectory;

			// HASP_Check receives the full DataString, not only its first token; on failure the
			// base ErrorMessage is copied and nothing is queried.
			if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
			{
				BranchSpanMarginComparisonErrorMessage = ErrorMessage;
				return null;
			}

			// Parameter string for Span. With EntireExchange it becomes
			// "L~P~D~<date>~~All~~~~Normal~~2000", otherwise the exchange is inserted after
			// "All~". Here {3} has no format, so the date uses the current culture's default text.
			string lcSpanData = "{0}~{1}~{2}~{3}~~All~";
			lcSpanData = string.Format(lcSpanData, mcLoginId, mcPassword, mcDataString, mdCurrentDate);

			string lcSpanPrevPara = string.Empty;
			if (mbEntireExchange)
			{
				// Previous-span parameters format the comparison date as dd-MMM-yyyy and pass
				// "All" or the chosen exchange in the fifth field.
				string lcSpanPowpara = "{0}~{1}~{2}~{3:dd-MMM-yyyy}~All~~Normal";
				lcSpanPowpara = string.Format(lcSpanPowpara, mcLoginId, mcPassword, mcDataString, ComparisonDate);
				lcSpanPrevPara = lcSpanPowpara;
				lcSpanData = lcSpanData + "~~~";
			}
			else
			{
				string lcSpanPowpara = "{0}~{1}~{2}~{3:dd-MMM-yyyy}~{4}~~Normal";
				lcSpanPowpara = string.Format(lcSpanPowpara, mcLoginId, mcPassword, mcDataString, ComparisonDate, Exchange);
				lcSpanPrevPara = lcSpanPowpara;
				lcSpanData = lcSpanData + Exchange + "~~~";
			}
			lcSpanData = lcSpanData + "Normal~~2000";

			Thread lcSpanThread;
			Thread lcForFomtmThread;
			Thread lcSpanPrev;
			Thread lcPrenium;

			// Each thread starts through a wrapper that turns its object argument into a string.
			// The MTM and premium threads both receive the current date as dd/MM/yyyy.
			lcSpanThread = new Thread(Span_A);
			lcSpanThread.Name = "Span_Query";
			lcSpanThread.Start(Conversions.ToString(lcSpanData));

			lcForFomtmThread = new Thread(MtmForSquareOff_A);
			lcForFomtmThread.Name = "Fomtm_Query";
			lcForFomtmThread.Start(string.Format("{0}~{1}~{2}~{3:dd/MM/yyyy}~ ", mcLoginId, mcPassword, mcDataString, CurrentDate));

			lcSpanPrev = new Thread(PreviouSpanMargin_A);
			lcSpanPrev.Name = "PrevSpan";
			lcSpanPrev.Start(Conversions.ToString(lcSpanPrevPara));

			lcPrenium = new Thread(Premium_A);
			lcPrenium.Name = "Premium";
			lcPrenium.Start(string.Format("{0}~{1}~{2}~{3:dd/MM/yyyy}~ ", mcLoginId, mcPassword, mcDataString, CurrentDate));

			// Polls every 2 seconds and stops waiting once every thread is Stopped or Unstarted,
			// or as soon as any error field turns non-blank. The | and & operators evaluate every
			// state check on each pass.
			while (true)
			{
				if ((lcSpanThread.ThreadState == ThreadState.Stopped | lcSpanThread.ThreadState == ThreadState.Unstarted) & (lcForFomtmThread.ThreadState == ThreadState.Stopped | lcForFomtmThread.ThreadState == ThreadState.Unstarted) & (lcSpanPrev.ThreadState == ThreadState.Stopped | lcSpanPrev.ThreadState == ThreadState.Unstarted) & (lcPrenium.ThreadState == ThreadState.Stopped | lcPrenium.ThreadState == ThreadState.Unstarted))
				{
					break;
				}
				else if (BranchSpanMarginComparisonErrorMessage.Trim() != "")
				{
					break;
				}
				else if (SpanErrorMessage.Trim() != "")
				{
					break;
				}
				else if (PreviousSpanErrorMessage.Trim() != "")
				{
					break;
				}
				else if (PremiumErrorMessage.Trim() != "")
				{
					break;
				}
				else if (MtmForSquareOffWErrorMessage.Trim() != "")
				{
					break;
				}
				Thread.Sleep(2000);
			}
			// Gathers the loaders' error texts into one message, so several failures show
			// together.
			BranchSpanMarginComparisonErrorMessage = BranchSpanMarginComparisonErrorMessage + SpanErrorMessage;
			BranchSpanMarginComparisonErrorMessage = BranchSpanMarginComparisonErrorMessage + PreviousSpanErrorMessage;
			BranchSpanMarginComparisonErrorMessage = BranchSpanMarginComparisonErrorMessage + PremiumErrorMessage;
			BranchSpanMarginComparisonErrorMessage = BranchSpanMarginComparisonErrorMessage + MtmForSquareOffWErrorMessage;
			// Every thread is aborted, including those that have already finished, before any
			// result is used.
			lcSpanThread.Abort();
			lcSpanPrev.Abort();
			lcPrenium.Abort();
			lcForFomtmThread.Abort();
			if (BranchSpanMarginComparisonErrorMessage.Trim() != "")
			{
				return null;
			}
			// The merged set has to contain the "SpanClient" and "SpanSumm" tables that the code
			// below reads.
			moSpanDataSet = MergeSpanDtataTable(true, true, true);


			// CalculateDetails returns null and fills mcCalculateDetailsError when it catches an
			// exception.
			moDataTable = CalculateDetails();

			if (mcCalculateDetailsError.Trim() != "")
			{
				BranchSpanMarginComparisonErrorMessage = BranchSpanMarginComparisonErrorMessage + mcCalculateDetailsError;
				return null;
			}

			if (!ReferenceEquals(moDataTable, null))
			{
				BranchSpanComparisonZoom = new DataTable();
				BranchSpanComparisonZoom = moSpanDataSet.Tables["SpanSumm"].Copy();
			}
			// "99" marks success, the same code the query route uses.
			BranchSpanMarginComparisonErrorMessage = "99";
			return moDataTable;
		}



		/// <summary>
		/// Query route: returns one row per branch with summed previous and current span and
		/// exposure, futures MTM, options MTM, their total and premium, or null with the error
		/// message set.
		/// </summary>
		public DataTable BranchSpanMarginComparison(string LoginId, string Password, string DataString, DateTime CurrentDate, DateTime ComparisonDate, bool EntireExchange, string Exchange, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
		{
			mcLoginId = LoginId;
			mcPassword = Password;
			mcDataString = Conversions.ToString(DataString.Split('~').GetValue(0));
			mdCurrentDate = CurrentDate;
			mdComparisonDate = ComparisonDate;
			mbEntireExchange = EntireExchange;
			mcExchange = Exchange;
			mcLocalOutPutDirectory = LocalOutPutDirectory;

			if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
			{
				BranchSpanMarginComparisonErrorMessage = ErrorMessage;
				return null;
			}

			// Three per-client subqueries are joined with Union All, and each gives zeros for the
			// columns it does not fill, so the outer Sum adds them up. For example, current span
			// 100 from Tblrksp and previous span 80 from Tblrkprevmargin for one client give the
			// rows (0,100) and (80,0), which the branch sum turns into 80 and 100.
			string lcSqlStr = string.Empty;
			lcSqlStr += " Select Tblrkclientcommon.Cbranchcode AS Branchcode, Sum(Spanmargin.Previousspan) AS Previousspan, ";
			lcSqlStr += "        Sum(Spanmargin.Currentspan) AS Currentspan, ";
			lcSqlStr += "        Sum(Spanmargin.Previousexposure) AS Previousexposure, ";
			lcSqlStr += "        Sum(Spanmargin.Currentexposure) AS Currentexposure, Sum(Spanmargin.Futmtm) AS Futmtm, ";
			// Totalmtm is computed only at this outer level. Nvl turns a missing side into 0, e.g.
			// no futures MTM and option MTM 50 gives 50.
			lcSqlStr += "        Sum(Spanmargin.Opmtm) AS Opmtm,  Sum(nvl(Spanmargin.Futmtm,0)+ Nvl(Spanmargin.Opmtm,0))  AS Totalmtm, ";
			lcSqlStr += "        Sum(Spanmargin.Premium) AS Premium ";
			lcSqlStr += "   From (Select Tblrksp.Cclientcode, 0 AS Previousspan, ";
			// Span and exposure values are stored encrypted; they are decrypted with
			// Ldbo.Fn_Decrypt and turned into numbers inside the query.
			lcSqlStr += string.Format("                 Sum(To_Number(Ldbo.Fn_Decrypt(Tblrksp.Cspanmargin, '{0}'))) AS Currentspan, ", _PS);
			lcSqlStr += "                 0 AS Previousexposure, ";
			lcSqlStr += string.Format("                 Sum(To_Number(Ldbo.Fn_Decrypt(Tblrksp.Cexposuremargin, '{0}'))) AS Currentexposure, ", _PS);
			lcSqlStr += "                 0 AS Futmtm, 0 AS Opmtm, 0 AS Totalmtm, 0 AS Premium ";
			lcSqlStr += "            From Tblrksp ";
			// Tblrkclientcommon joins the subquery only when a user filter exists, because that
			// filter's Tblrkclient columns are rewritten to Tblrkclientcommon.
			if (gcUserFilter.Trim() != string.Empty)
				lcSqlStr += " ,Tblrkclientcommon ";
			// "1=1" lets every condition added later start with And.
			lcSqlStr += "           Where 1=1 ";
			if (gcUserFilter.Trim() != string.Empty)
			{
				lcSqlStr += " And Tblrksp.Cclientcode = Tblrkclientcommon.Cclientcode (+) ";
				lcSqlStr += gcUserFilter.Replace("Tblrkclient.", "Tblrkclientcommon.");
			}
			// The user exchange filter is always appended, with its EXCHANGECODE placeholder
			// replaced by this table's exchange column.
			lcSqlStr = lcSqlStr + "                 " + gcUserExchangeFilter.Replace("EXCHANGECODE", "Tblrksp.cExchcode");
			// A single exchange is applied only when EntireExchange is false and an exchange is
			// given; its quotes are doubled so the text stays inside the SQL literal.
			if (!mbEntireExchange && !string.IsNullOrEmpty(mcExchange))
				lcSqlStr += string.Format("                 And Tblrksp.cExchcode = '{0}' ", Exchange.Replace("'", "''"));
			lcSqlStr += "           Group By Tblrksp.Cclientcode ";
			lcSqlStr += "          Union All ";
			lcSqlStr += "          Select Tblrkprevmargin.Cclientcode, Sum(Tblrkprevmargin.Nspanmargin) AS Previousspan, ";
			lcSqlStr += "                 0 AS Currentspan, Sum(Tblrkprevmargin.Nexposuremargin) AS Previousexposure, ";
			lcSqlStr += "                 0 AS Currentexposure, 0 AS Futmtm, 0 AS Opmtm, 0 AS Totalmtm, 0 AS Premium ";
			lcSqlStr += "            From Tblrkprevmargin ";
			if (gcUserFilter.Trim() != string.Empty)
				lcSqlStr += " ,Tblrkclientcommon ";
			// For segment types 0 and 1 separately, this takes rows from the latest transaction
			// date before today. If no earlier date exists, Nvl falls back to today's rows. The
			// outer parentheses group both Or branches, so the filters appended later apply to
			// both.
			lcSqlStr += "           Where (Tblrkprevmargin.Nsegmenttype = 0 ";
			lcSqlStr += "                 And Tblrkprevmargin.Dtransactiondate = ";
			lcSqlStr += "                     (Select Nvl(Max(Tblrkprevmargin.Dtransactiondate), Trunc(Sysdate)) AS Dtransactiondate ";
			lcSqlStr += "                     From Tblrkprevmargin ";
			lcSqlStr += "                     Where Tblrkprevmargin.Dtransactiondate < Trunc(Sysdate) ";
			lcSqlStr += "                     And Tblrkprevmargin.Nsegmenttype = 0) ";
			lcSqlStr += "                     Or  Tblrkprevmargin.Nsegmenttype = 1 ";
			lcSqlStr += "                     And Tblrkprevmargin.Dtransactiondate = ";
			lcSqlStr += "                         (Select Nvl(Max(Tblrkprevmargin.Dtransactiondate), Trunc(Sysdate)) AS Dtransactiondate ";
			lcSqlStr += "                          From Tblrkprevmargin ";
			lcSqlStr += "                          Where Tblrkprevmargin.Dtransactiondate < Trunc(Sysdate) ";
			lcSqlStr += "                          And Tblrkprevmargin.Nsegmenttype = 1)) ";
			if (gcUserFilter.Trim() != string.Empty)
			{
				lcSqlStr += " And Tblrkprevmargin.Cclientcode = Tblrkclientcommon.Cclientcode (+) ";
				lcSqlStr += gcUserFilter.Replace("Tblrkclient.", "Tblrkclientcommon.");
			}
			lcSqlStr = lcSqlStr + "                 " + gcUserExchangeFilter.Replace("EXCHANGECODE", "Tblrkprevmargin.cExchcode");
			if (!mbEntireExchange && !string.IsNullOrEmpty(mcExchange))
				lcSqlStr += string.Format("                 And Tblrkprevmargin.cExchcode = '{0}' ", Exchange.Replace("'", "''"));
			lcSqlStr += "           Group By Tblrkprevmargin.Cclientcode ";
			lcSqlStr += "          Union All ";
			lcSqlStr += "          Select Mv_Rkfotransaction.Cclientcode, 0 AS Previousspan, 0 AS Currentspan, ";
			lcSqlStr += "                 0 AS Previousexposure, 0 AS Currentexposure, ";
			// Futures MTM covers rows with strike price 0. Quantity is Ncomqty, or Nnetqty when
			// Ncomqty is 0, times the closing rate, minus net value. For example, Nnetqty 10 at
			// close 105 with net value 1000 gives 50.
			lcSqlStr += "                 Sum(CASE ";
			lcSqlStr += "                         WHEN Mv_Rkfotransaction.Nstrikeprice = 0 THEN ";
			lcSqlStr += "                          (Decode(Mv_Rkfotransaction.Ncomqty, ";
			lcSqlStr += "                                  0, ";
			lcSqlStr += "                                  Mv_Rkfotransaction.Nnetqty, ";
			lcSqlStr += "                                  Mv_Rkfotransaction.Ncomqty) * Nvl(Tblrkmarket.Nclosingrate, 0)) - ";
			lcSqlStr += "                          Mv_Rkfotransaction.Nnetvalue ";
			lcSqlStr += "                     END) AS Futmtm, ";
			lcSqlStr += "                 Sum(CASE ";
			lcSqlStr += "                         WHEN Mv_Rkfotransaction.Nstrikeprice != 0 THEN ";
			lcSqlStr += "                          (Decode(Mv_Rkfotransaction.Ncomqty, ";
			lcSqlStr += "                                  0, ";
			lcSqlStr += "                                  Mv_Rkfotransaction.Nnetqty, ";
			lcSqlStr += "                                  Mv_Rkfotransaction.Ncomqty) * Nvl(Tblrkmarket.Nclosingrate, 0)) - ";
			lcSqlStr += "                          Mv_Rkfotransaction.Nnetvalue ";
			lcSqlStr += "                     END) AS Opmtm, 0 AS Totalmtm, ";
			// Premium is today's buy value minus today's sell value, counted only for rows with a
			// nonzero strike price.
			lcSqlStr += "                 Sum(CASE ";
			lcSqlStr += "                         WHEN Mv_Rkfotransaction.Nstrikeprice != 0 THEN ";
			lcSqlStr += "                          Mv_Rkfotransaction.Ntodaybuyvalue - Mv_Rkfotransaction.Ntodaysellvalue ";
			lcSqlStr += "                     END) AS Premium ";
			// Outer joins to the market rates on date, exchange, symbol, expiry, strike and option
			// type. A Cexsymbol of ten spaces falls back to Cscripcode, and unmatched rows are
			// priced at a closing rate of 0.
			lcSqlStr += "            From Mv_Rkfotransaction, Tblrkmarket ";
			if (gcUserFilter.Trim() != string.Empty)
				lcSqlStr += " ,Tblrkclientcommon ";
			lcSqlStr += "           Where Mv_Rkfotransaction.Dtransactiondate = Tblrkmarket.Dtransactiondate(+) ";
			lcSqlStr += "                 And Mv_Rkfotransaction.Cexchcode = Tblrkmarket.Cexchcode(+) ";
			lcSqlStr += "                 And Decode(Mv_Rkfotransaction.Cexsymbol, ";
			lcSqlStr += "                            '          ', ";
			lcSqlStr += "                            Mv_Rkfotransaction.Cscripcode, ";
			lcSqlStr += "                            Mv_Rkfotransaction.Cexsymbol) = Tblrkmarket.Cscripcode(+) ";
			lcSqlStr += "                 And Mv_Rkfotransaction.Dexpirydate = Tblrkmarket.Dexpirydate(+) ";
			lcSqlStr += "                 And Mv_Rkfotransaction.Nstrikeprice = Tblrkmarket.Nstrikeprice(+) ";
			lcSqlStr += "                 And Mv_Rkfotransaction.Coptiontype = Tblrkmarket.Coptiontype(+) ";
			if (gcUserFilter.Trim() != string.Empty)
			{
				lcSqlStr += " And Mv_Rkfotransaction.Cclientcode = Tblrkclientcommon.Cclientcode (+) ";
				lcSqlStr += gcUserFilter.Replace("Tblrkclient.", "Tblrkclientcommon.");
			}
			// Only today's transactions count toward MTM and premium.
			lcSqlStr += "                 And Mv_Rkfotransaction.Dtransactiondate = Trunc(SysDate) ";
			lcSqlStr = lcSqlStr + "                 " + gcUserExchangeFilter.Replace("EXCHANGECODE", "Mv_Rkfotransaction.cExchcode");
			if (!mbEntireExchange && !string.IsNullOrEmpty(mcExchange))
				lcSqlStr += string.Format("                 And Mv_Rkfotransaction.cExchcode = '{0}' ", Exchange.Replace("'", "''"));
			// Clients with no Tblrkclientcommon row still count and are grouped under a null
			// branch code. "Order By 1" sorts by branch code.
			lcSqlStr += "           Group By Mv_Rkfotransaction.Cclientcode) Spanmargin, Tblrkclientcommon ";
			lcSqlStr += "  Where Spanmargin.Cclientcode = Tblrkclientcommon.Cclientcode(+) ";
			lcSqlStr += "  Group By Tblrkclientcommon.Cbranchcode ";
			lcSqlStr += "  Order By 1 ";

			mcCalculateDetailsError = string.Empty;
			// Success is judged by the first two characters of the returned text being "99"; any
			// other text is passed back as the error and null is returned.
			moDataTable = RKDll_LD_DataTable(lcSqlStr, mcLoginId, mcPassword, mcDataString, ref mcCalculateDetailsError);

			if (!(string.Compare(mcCalculateDetailsError.Substring(0, 2), "99", false) == 0))
			{
				BranchSpanMarginComparisonErrorMessage = mcCalculateDetailsError;
				return null;
			}

			// This route has no per-client detail, so the zoom table is left empty.
			BranchSpanComparisonZoom = new DataTable();
			BranchSpanMarginComparisonErrorMessage = "99";
			return moDataTable;
		}


		/// <summary>
		/// Builds one row per client keyed on CLIENTCODE. Current span goes in first, then previous
		/// span, then negative spans are cut to zero, then clients with only MTM are added, then
		/// premium is filled in. The order matters because each later step looks up rows added
		/// earlier.
		/// </summary>
		private DataTable CalculateDetails()
		{
			DataTable dt = default;

			int lcRet = 0;
			try
			{
				DataTable dtMerged = new DataTable();
				dtMerged.Columns.Add("CLIENTCODE");
				dtMerged.Columns.Add("CLIENTNAME");
				dtMerged.Columns.Add("BRANCHCODE");
				dtMerged.Columns.Add("PREVIOUSSPAN", typeof(decimal));
				dtMerged.Columns.Add("CURRENTSPAN", typeof(decimal));
				dtMerged.Columns.Add("PREVIOUSEXPOSURE", typeof(decimal));
				dtMerged.Columns.Add("CURRENTEXPOSURE", typeof(decimal));
				dtMerged.Columns.Add("FUTMTM", typeof(decimal));
				dtMerged.Columns.Add("OPMTM", typeof(decimal));
				dtMerged.Columns.Add("TOTALMTM", typeof(decimal));
				dtMerged.Columns.Add("PREMIUM", typeof(decimal));
				// With CLIENTCODE as the primary key, adding a client twice throws, and the catch
				// below turns that into mcCalculateDetailsError.
				dtMerged.PrimaryKey = new DataColumn[] { dtMerged.Columns[0] };


				// First Fill Tha client-wise Span
				for (int i = 0, loopTo = moSpanDataSet.Tables["SpanClient"].Rows.Count - 1; i <= loopTo; i++)
				{
					double lcSpan;
					lcSpan = 0;
					// Negative SPAN and MVM are set to 0 as they are read. MVM goes into the
					// CURRENTEXPOSURE column, the seventh value of the row.
					lcSpan = Conversions.ToDouble(moSpanDataSet.Tables["SpanClient"].Rows[i]["SPAN"]);
					if (lcSpan < 0)
						lcSpan = 0;

					double lcMtm;
					lcMtm = 0;
					lcMtm = Conversions.ToDouble(moSpanDataSet.Tables["SpanClient"].Rows[i]["MVM"]);
					if (lcMtm < 0)
						lcMtm = 0;
					dtMerged.Rows.Add(moSpanDataSet.Tables["SpanClient"].Rows[i]["CLIENT"], moSpanDataSet.Tables["SpanClient"].Rows[i]["CLIENTNAME"], moSpanDataSet.Tables["SpanClient"].Rows[i]["BRANCHCODE"], 0, lcSpan, 0, lcMtm, 0, 0, 0, 0);
				}


				// Now Fill the Previou Span
				for (int i = 0, loopTo1 = ClientWisePreviousSpan.Rows.Count - 1; i <= loopTo1; i++)
				{
					// Looks up the client with a Select filter built by putting the code between
					// quotes.
					DataRow[] dr = dtMerged.Select(Conversions.ToString("CLIENTCODE='" + ClientWisePreviousSpan.Rows[i]["CLIENTCODE"] + "'"));
					double lcSpan;
					lcSpan = 0;
					// Previous values are not cut here. They are added to the existing row, e.g.
					// 40 and then 10 for the same client give PREVIOUSSPAN 50, or they start a new
					// row.
					lcSpan = Conversions.ToDouble(ClientWisePreviousSpan.Rows[i]["SPAN"]);
					double lcMtm;
					lcMtm = 0;
					lcMtm = Conversions.ToDouble(ClientWisePreviousSpan.Rows[i]["MVM"]);
					if (dr.Length > 0)
					{
						int j;
						j = 0;
						j = dtMerged.Rows.IndexOf(dr[0]);
						dtMerged.Rows[j]["PREVIOUSSPAN"] = Operators.AddObject(dtMerged.Rows[j]["PREVIOUSSPAN"], lcSpan);
						dtMerged.Rows[j]["PREVIOUSEXPOSURE"] = Operators.AddObject(dtMerged.Rows[j]["PREVIOUSEXPOSURE"], lcMtm);
					}
					else
					{
						dtMerged.Rows.Add(ClientWisePreviousSpan.Rows[i]["CLIENTCODE"], ClientWisePreviousSpan.Rows[i]["CLIENTNAME"], ClientWisePreviousSpan.Rows[i]["BRANCHCODE"], lcSpan, 0, lcMtm, 0, 0, 0, 0, 0);
					}
				}

				// Negative spans are shown as zero
				DataRow[] drCurrentSpan = dtMerged.Select("CURRENTSPAN < 0");
				for (int i = 0; i <= drCurrentSpan.Length - 1; i++)
				{
					drCurrentSpan[i]["CURRENTSPAN"] = 0;
				}

				// Previous span is cut to zero only after all previous rows are summed, so -30
				// plus 20 gives -10 and then 0. PREVIOUSEXPOSURE is not cut.
				DataRow[] drPreviousSpan = dtMerged.Select("PREVIOUSSPAN < 0");
				for (int i = 0; i <= drPreviousSpan.Length - 1; i++)
				{
					drPreviousSpan[i]["PREVIOUSSPAN"] = 0;
				}


				// Now add the clients that only have Fomtm
				for (int i = 0, loopTo3 = ClientWiseFomtm.Rows.Count - 1; i <= loopTo3; i++)
				{
					// Only whether a client is present is taken from ClientWiseFomtm; the row is
					// added with every amount set to zero.
					DataRow[] dr = dtMerged.Select(Conversions.ToString("ClientCode='" + ClientWiseFomtm.Rows[i]["CLIENT"] + "'"));
					if (dr.Length == 0)
					{
						dtMerged.Rows.Add(ClientWiseFomtm.Rows[i]["CLIENT"], ClientWiseFomtm.Rows[i]["CLIENTNAME"], ClientWiseFomtm.Rows[i]["BRANCHCODE"], 0, 0, 0, 0, 0, 0, 0, 0);
					}
				}


				// Now Fill the Premium
				for (int i = 0, loopTo2 = ClientWisePremium.Rows.Count - 1; i <= loopTo2; i++)
				{
					DataRow[] dr = dtMerged.Select(Conversions.ToString("ClientCode='" + ClientWisePremium.Rows[i]["cclientcode"] + "'"));
					if (dr.Length > 0)
					{
						int j;
						j = dtMerged.Rows.IndexOf(dr[0]);
						// Premium overwrites rather than adds, so a later row for the same client
						// replaces an earlier one.
						dtMerged.Rows[j]["Premium"] = ClientWisePremium.Rows[i]["Premium"];
					}
					else
					{
						dtMerged.Rows.Add(ClientWisePremium.Rows[i]["cclientcode"], ClientWisePremium.Rows[i]["cclientname"], ClientWisePremium.Rows[i]["cbranchcode"], 0, 0, 0, 0, 0, 0, 0, ClientWisePremium.Rows[i]["Premium"]);
					}
				}
				dt = dtMerged;
			}
			catch (Exception lcEx)
			{
				// Reads the digits after ":line" in the stack trace as the line number. If there
				// are none, lcRet stays 0.
				if (Regex.IsMatch(lcEx.StackTrace, ":line"))
				{
					if (Conversion.Val(Regex.Match(lcEx.StackTrace, ":line").Index) > 0)
						int.TryParse(Regex.Match(lcEx.StackTrace.Substring(checked(Regex.Match(lcEx.StackTrace, ":line").Index + 6)), @"^\d+").Value, out lcRet);
				}
				mcCalculateDetailsError = "Error Description : " + lcEx.Message + "\r\nMethod : " + MethodBase.GetCurrentMethod().Name + "\r\nLine No : " + Conversions.ToString(lcRet);
				return null;
			}
			return dt;
		}

		/// <summary>
		/// The thread wrappers match Thread's single-object start signature and pass the string on
		/// to the base loaders.
		/// </summary>
		private void Span_A(object data)
		{
			Span(Conversions.ToString(data));
		}

		private void MtmForSquareOff_A(object data)
		{
			MtmForSquareOff(Conversions.ToString(data));
		}

		private void PreviouSpanMargin_A(object data)
		{
			PreviouSpanMargin(Conversions.ToString(data));
		}

		private void Premium_A(object data)
		{
			Premium(Conversions.ToString(data));
		}
	}
}
