/*
 * Builds a per-client futures and options position summary for one transaction date and one
 * exchange from Mv_Rkfotransaction joined to Tblrkclient. Rows with a zero strike count as
 * futures, and rows with a non-zero strike and type 'CO' or 'PO' count as calls or puts. Each
 * bucket is further split into long (net quantity above zero) and short (net quantity below zero).
 * LongShortOption gates on HASP_Check, assembles the SQL with the inherited user, segment and
 * exchange filters, runs it through RKDll_LD_DataTable and returns the table, setting
 * LongShortErrorMessage to "99" or to an "01"-prefixed error. Calculatedetails instead folds the
 * rows of LongShortOptionzoom into a fresh MoDataTable keyed by client code. OldQuery assembles a
 * variant of the summary query that classifies long and short on summed quantities per client and
 * scrip.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
	public sealed class clsLongShortOption : LDRakshakDll.Apex.LDRakshak.Dll.ApexClass
	{
		/// <summary>
		/// Holds "99" after a successful LongShortOption call, otherwise "01" followed by the error
		/// text.
		/// </summary>
		public string LongShortErrorMessage;

		/// <summary>
		/// Source rows that Calculatedetails merges by client code; it starts empty, and its column
		/// names must match those Calculatedetails reads.
		/// </summary>
		public DataTable LongShortOptionzoom;

		private string mcLoginId;
		private string mcPassword;
		private string mcDataString;
		private System.DateTime mdTransactionDate;
		private string mcLocalOutPutDirectory;
		/// <summary>
		/// Shared between LongShortOption, which sets it to the query result, and Calculatedetails,
		/// which replaces it with a newly built table.
		/// </summary>
		private DataTable MoDataTable;

		/// <summary>
		/// When true, each option value bucket also adds strike price times net quantity.
		/// </summary>
		private bool mbStrikeprice;

		public clsLongShortOption()
		{
			LongShortErrorMessage = string.Empty;
			LongShortOptionzoom = new DataTable();
			mcLocalOutPutDirectory = string.Empty;
			MoDataTable = new DataTable();
		}

		public DataTable LongShortOption(string LoginId, string Password, string DataString, System.DateTime TransactionDate, string Exchange, bool InclStrikePrice, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
		{
			try
			{
				this.mcLoginId = LoginId;
				this.mcPassword = Password;
				// Only the text before the first '~' is used for the data call, e.g. "abc~def"
				// gives "abc"; HASP_Check below still receives the whole string.
				this.mcDataString = DataString.Split('~').GetValue(0).ToString();
				this.mdTransactionDate = TransactionDate;
				this.mcLocalOutPutDirectory = LocalOutPutDirectory;
				this.mbStrikeprice = InclStrikePrice;

				string lcStr = string.Empty;

				if (!this.HASP_Check(this.mcLoginId, this.mcPassword, DataString, this.mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
				{
					LongShortErrorMessage = ErrorMessage;
					return null;
				}


				lcStr = "";
				lcStr += "  SELECT Mv_Rkfotransaction.Cclientcode AS Cclientcode, Tblrkclient.Cclientname AS Cclientname,";
				lcStr += "         Tblrkclient.Cbranchcode AS Cbranchcode,";
                // Family code is not in the GROUP BY, so it is wrapped in MAX to return one value
                // per client group.
                lcStr += "         Max(Tblrkclient.cFamilycode) AS Cfamilycode,";
                // Each bucket classifies row by row before summing, so a client holding futures
                // rows of +10 and -4 gets Nlongqtyfuture 10 and Nshortqtyfuture -4. Short
                // quantities and values keep their negative sign.
                lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice = 0 AND Mv_Rkfotransaction.Nnetqty > 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetqty";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nlongqtyfuture,";
				lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice = 0 AND Mv_Rkfotransaction.Nnetqty > 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetvalue";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nlongvaluefuture,";
				lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice = 0 AND Mv_Rkfotransaction.Nnetqty < 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetqty";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nshortqtyfuture,";
				lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice = 0 AND Mv_Rkfotransaction.Nnetqty < 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetvalue";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nshortvaluefuture,";
				lcStr += "         SUM(CASE";
				// Options need both a non-zero strike and an exact 'CO' or 'PO' type. A
				// non-zero-strike row with any other type lands in no bucket, but it still counts
				// toward Ntotalvalue and the HAVING sum.
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice != 0 AND Mv_Rkfotransaction.Coptiontype = 'CO' AND";
				lcStr += "                      Mv_Rkfotransaction.Nnetqty > 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetqty";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nlongqtycall,";
				lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice != 0 AND Mv_Rkfotransaction.Coptiontype = 'CO' AND";
				lcStr += "                      Mv_Rkfotransaction.Nnetqty > 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetvalue";
				// Appended inside the THEN branch, so the extra term applies only to rows that
				// match this bucket. For example, a net value of 500 with strike 100 and quantity
				// 2 gives 700; on short rows the quantity is negative, so strike 100 with quantity
				// -2 adds -200.
				if (mbStrikeprice == true)
					lcStr += "                  + (Mv_Rkfotransaction.nStrikePrice*Mv_Rkfotransaction.Nnetqty) ";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nlongvaluecall,";
				lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice != 0 AND Mv_Rkfotransaction.Coptiontype = 'CO' AND";
				lcStr += "                      Mv_Rkfotransaction.Nnetqty < 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetqty";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nshortqtycall,";
				lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice != 0 AND Mv_Rkfotransaction.Coptiontype = 'CO' AND";
				lcStr += "                      Mv_Rkfotransaction.Nnetqty < 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetvalue";
				if (mbStrikeprice == true)
					lcStr += "                  + (Mv_Rkfotransaction.nStrikePrice*Mv_Rkfotransaction.Nnetqty) ";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nshortvaluecall,";
				lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice != 0 AND Mv_Rkfotransaction.Coptiontype = 'PO' AND";
				lcStr += "                      Mv_Rkfotransaction.Nnetqty > 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetqty";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nlongqtyput,";
				lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice != 0 AND Mv_Rkfotransaction.Coptiontype = 'PO' AND";
				lcStr += "                      Mv_Rkfotransaction.Nnetqty > 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetvalue";
				if (mbStrikeprice == true)
					lcStr += "                  + (Mv_Rkfotransaction.nStrikePrice*Mv_Rkfotransaction.Nnetqty) ";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nlongvalueput,";
				lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice != 0 AND Mv_Rkfotransaction.Coptiontype = 'PO' AND";
				lcStr += "                      Mv_Rkfotransaction.Nnetqty < 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetqty";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				lcStr += "             END) AS Nshortqtyput,";
				lcStr += "         SUM(CASE";
				lcStr += "                 WHEN Mv_Rkfotransaction.Nstrikeprice != 0 AND Mv_Rkfotransaction.Coptiontype = 'PO' AND";
				lcStr += "                      Mv_Rkfotransaction.Nnetqty < 0 THEN";
				lcStr += "                  Mv_Rkfotransaction.Nnetvalue";
				if (mbStrikeprice == true)
					lcStr += "                  + (Mv_Rkfotransaction.nStrikePrice*Mv_Rkfotransaction.Nnetqty) ";
				lcStr += "                 ELSE";
				lcStr += "                  0";
				// Ntotalvalue sums the net value of every row in the group, whatever bucket it
				// fell into, and it never gets the strike term.
				lcStr += "             END) AS Nshortvalueput, SUM(Mv_Rkfotransaction.Nnetvalue) AS Ntotalvalue";
				lcStr += "    FROM Mv_Rkfotransaction Mv_Rkfotransaction, Tblrkclient Tblrkclient";
				// The outer join is on both client code and segment type, so transactions with no
				// matching client row stay in the result with null name and branch.
				lcStr += "   WHERE Mv_Rkfotransaction.Cclientcode = Tblrkclient.Cclientcode(+) AND";
				lcStr += "         Mv_Rkfotransaction.Nsegmenttype = Tblrkclient.Nsegmenttype(+) ";

				// The user filter and segment filter are appended directly after the join
				// conditions; the segment filter's SEGMENTTYPE placeholder becomes the transaction
				// segment column.
				lcStr += gcUserFilter;
				lcStr += gcUserSegmentFilter.Replace("SEGMENTTYPE", "mv_rkfotransaction.nsegmenttype");
				// The date is written as dd/MM/yyyy to match the To_Date mask, so the day and
				// month come out zero-padded and in the same order the mask reads them.
				lcStr += "                  and mv_rkfotransaction.dtransactiondate = To_Date('" + this.mdTransactionDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')";
				// Unlike the institution report, the exchange is always an equality test: a null
				// Exchange becomes '' and single quotes are doubled.
				lcStr += " and mv_rkfotransaction.cExchCode ='" + (Exchange ?? "").Replace("'", "''") + "'";
				// The user's exchange filter is added on top of the exchange equality only when it
				// is non-blank.
				if (gcUserExchangeFilter.Trim() != "")
					lcStr += gcUserExchangeFilter.Replace("EXCHANGECODE", "mv_rkfotransaction.cExchcode");
				// Drops client groups whose net quantity sums to zero across all their rows, even
				// when individual buckets are non-zero.
				lcStr += "  Having SUM(Mv_Rkfotransaction.Nnetqty) <> 0";
				lcStr += "   GROUP BY Mv_Rkfotransaction.Cclientcode, Tblrkclient.Cclientname, Tblrkclient.Cbranchcode";
				lcStr += "   ORDER BY Tblrkclient.Cclientname";

				string outReturnedErrorMessage = string.Empty;
				MoDataTable = this.RKDll_LD_DataTable(lcStr, this.mcLoginId, this.mcPassword, this.mcDataString, ref outReturnedErrorMessage);

				// The first two characters are the status code, and "99" means success; a message
				// shorter than two characters throws and is handled by the catch block.
				if (outReturnedErrorMessage.Substring(0, 2) != "99")
				{
					// The two-character code returned by the data call is replaced with "01".
					LongShortErrorMessage = "01" + outReturnedErrorMessage.Substring(2, outReturnedErrorMessage.Length - 2);
					return null;
				}
				else
				{
					this.LongShortErrorMessage = "99";
					return MoDataTable;
				}
			}

			catch (Exception objException)
			{

				System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(objException, true);
				// The last stack frame is this method, so the reported line is where the failure
				// surfaced here, or 0 without symbols.
				int linenumber = st.GetFrame(st.FrameCount - 1).GetFileLineNumber();

				LongShortErrorMessage = "01" + "Error Description : " + objException.Message + "\r\n" + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n" + "Line No : " + linenumber;
				return null;
			}
		}
		/// <summary>
		/// Merges LongShortOptionzoom into a new MoDataTable with one row per client code, summing
		/// the twelve quantity and value columns when a code repeats. For example, two source rows
		/// for one client with long future quantities 10 and 5 leave a single row holding 15. An
		/// empty LongShortOptionzoom leaves MoDataTable with its columns and no rows.
		/// </summary>
		private void Calculatedetails()
		{
			try
			{
				// Replaces whatever table the field held, including a result from LongShortOption.
				MoDataTable = new DataTable();
				MoDataTable.Columns.Add("CCLIENTCODE");
				MoDataTable.Columns.Add("CCLIENTNAME");
				MoDataTable.Columns.Add("CBRANCHCODE");
				MoDataTable.Columns.Add("NLONGQTYFUTURE", typeof(double));
				MoDataTable.Columns.Add("NLONGVALUEFUTURE", typeof(double));
				MoDataTable.Columns.Add("NSHORTQTYFUTURE", typeof(double));
				MoDataTable.Columns.Add("NSHORTVALUEFUTURE", typeof(double));
				MoDataTable.Columns.Add("NLONGQTYCALL", typeof(double));
				MoDataTable.Columns.Add("NLONGVALUECALL", typeof(double));
				MoDataTable.Columns.Add("NSHORTQTYCALL", typeof(double));
				MoDataTable.Columns.Add("NSHORTVALUECALL", typeof(double));
				MoDataTable.Columns.Add("NLONGQTYPUT", typeof(double));
				MoDataTable.Columns.Add("NLONGVALUEPUT", typeof(double));
				MoDataTable.Columns.Add("NSHORTQTYPUT", typeof(double));
				MoDataTable.Columns.Add("NSHORTVALUEPUT", typeof(double));
				// The column indexer matches names case-insensitively, so "cclientcode" finds
				// CCLIENTCODE. The key makes a second Rows.Add with the same code throw, which the
				// Select check below avoids.
				MoDataTable.PrimaryKey = new DataColumn[] { MoDataTable.Columns["cclientcode"] };

				int nRowPos;
				for (nRowPos = 0; nRowPos <= LongShortOptionzoom.Rows.Count - 1; nRowPos++)
				{
					DataRow[] loRow;
					// Finds the accumulated row for this client; at most one can exist because of
					// the primary key.
					loRow = MoDataTable.Select("cclientcode='" + LongShortOptionzoom.Rows[nRowPos]["cclientcode"] + "'");
					if (loRow.Length > 0)
					{
						int nIndx = 0;
						nIndx = MoDataTable.Rows.IndexOf(loRow[0]);
						MoDataTable.Rows[nIndx]["NLONGQTYFUTURE"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NLONGQTYFUTURE"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NLONGQTYFUTURE"]);
						MoDataTable.Rows[nIndx]["NLONGVALUEFUTURE"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NLONGVALUEFUTURE"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NLONGVALUEFUTURE"]);
						MoDataTable.Rows[nIndx]["NSHORTQTYFUTURE"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NSHORTQTYFUTURE"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NSHORTQTYFUTURE"]);
						MoDataTable.Rows[nIndx]["NSHORTVALUEFUTURE"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NSHORTVALUEFUTURE"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NSHORTVALUEFUTURE"]);

						MoDataTable.Rows[nIndx]["NLONGQTYCALL"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NLONGQTYCALL"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NLONGQTYCALL"]);
						MoDataTable.Rows[nIndx]["NLONGVALUECALL"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NLONGVALUECALL"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NLONGVALUECALL"]);
						MoDataTable.Rows[nIndx]["NSHORTQTYCALL"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NSHORTQTYCALL"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NSHORTQTYCALL"]);
						MoDataTable.Rows[nIndx]["NSHORTVALUECALL"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NSHORTVALUECALL"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NSHORTVALUECALL"]);

						MoDataTable.Rows[nIndx]["NLONGQTYPUT"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NLONGQTYPUT"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NLONGQTYPUT"]);
						MoDataTable.Rows[nIndx]["NLONGVALUEPUT"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NLONGVALUEPUT"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NLONGVALUEPUT"]);
						MoDataTable.Rows[nIndx]["NSHORTQTYPUT"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NSHORTQTYPUT"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NSHORTQTYPUT"]);
						MoDataTable.Rows[nIndx]["NSHORTVALUEPUT"] = Convert.ToDouble(MoDataTable.Rows[nIndx]["NSHORTVALUEPUT"]) + Convert.ToDouble(LongShortOptionzoom.Rows[nRowPos]["NSHORTVALUEPUT"]);

					}
					else
					{
						// Values are positional and must follow the column order added above;
						// family code and total value are not carried over.
						MoDataTable.Rows.Add(LongShortOptionzoom.Rows[nRowPos]["CCLIENTCODE"], LongShortOptionzoom.Rows[nRowPos]["CCLIENTNAME"], LongShortOptionzoom.Rows[nRowPos]["CBRANCHCODE"], LongShortOptionzoom.Rows[nRowPos]["NLONGQTYFUTURE"], LongShortOptionzoom.Rows[nRowPos]["NLONGVALUEFUTURE"], LongShortOptionzoom.Rows[nRowPos]["NSHORTQTYFUTURE"], LongShortOptionzoom.Rows[nRowPos]["NSHORTVALUEFUTURE"], LongShortOptionzoom.Rows[nRowPos]["NLONGQTYCALL"], LongShortOptionzoom.Rows[nRowPos]["NLONGVALUECALL"], LongShortOptionzoom.Rows[nRowPos]["NSHORTQTYCALL"], LongShortOptionzoom.Rows[nRowPos]["NSHORTVALUECALL"], LongShortOptionzoom.Rows[nRowPos]["NLONGQTYPUT"], LongShortOptionzoom.Rows[nRowPos]["NLONGVALUEPUT"], LongShortOptionzoom.Rows[nRowPos]["NSHORTQTYPUT"], LongShortOptionzoom.Rows[nRowPos]["NSHORTVALUEPUT"]);

					}
				}
			}
			catch (Exception objException)
			{
				System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(objException, true);
				int linenumber = st.GetFrame(st.FrameCount - 1).GetFileLineNumber();

				// The error is only recorded and not rethrown, so callers must check
				// LongShortErrorMessage.
				this.LongShortErrorMessage = "01" + "Error Description : " + objException.Message + "\r\n" + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n" + "Line No : " + linenumber;
			}
		}

		/// <summary>
		/// Builds a summary query grouped by client and scrip rather than by client alone. Here
		/// each CASE tests the summed quantity, so a client-scrip with futures rows of +10 and -4
		/// is wholly long: long quantity 6, short quantity 0. Option buckets are chosen by
		/// cOptionType alone, with no strike test.
		/// </summary>
		private void OldQuery()
		{
			string loInfo;
			string lcStr = "";
			loInfo = "";
			lcStr += " Select distinct mv_rkfotransaction.cclientcode,";
			lcStr += "                 tblrkclient.cclientname,";
			lcStr += "                 tblrkclient.cbranchcode,";
			// Decode returns the padded 'MINIFTY   ' when cexsymbol equals it exactly, and
			// cscripcode otherwise; the same expression is repeated in the GROUP BY so the select
			// list stays valid.
			lcStr += "                 Decode(mv_rkfotransaction.cexsymbol,";
			lcStr += "                        'MINIFTY   ',";
			lcStr += "                        'MINIFTY   ',";
			lcStr += "                        mv_rkfotransaction.cscripcode) as cscripcode,";
			lcStr += "                 Case";
			// Decode(nStrikePrice, 0, nNetQty, 0) yields the net quantity only when the strike is
			// zero, which limits the sum to futures rows.
			lcStr += "                   When Sum(Decode(nStrikePrice, 0, nNetQty, 0)) > 0 Then";
			lcStr += "                    Sum(Decode(nStrikePrice, 0, nNetQty, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nLongQtyFuture,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(nStrikePrice, 0, nNetQty, 0)) > 0 Then";
			lcStr += "                    Sum(Decode(nStrikePrice, 0, nNetValue, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nLongValueFuture,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(nStrikePrice, 0, nNetQty, 0)) < 0 Then";
			lcStr += "                    Sum(Decode(nStrikePrice, 0, nNetQty, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nShortQtyFuture,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(nStrikePrice, 0, nNetQty, 0)) < 0 Then";
			lcStr += "                    Sum(Decode(nStrikePrice, 0, nNetValue, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nShortValueFuture,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(cOptionType, 'CO', nNetQty, 0)) > 0 Then";
			lcStr += "                    Sum(Decode(cOptionType, 'CO', nNetQty, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nLongQtyCall,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(cOptionType, 'CO', nNetQty, 0)) > 0 Then";
			lcStr += "                    Sum(Decode(cOptionType, 'CO', nNetValue, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nLongValueCall,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(cOptionType, 'CO', nNetQty, 0)) < 0 Then";
			lcStr += "                    Sum(Decode(cOptionType, 'CO', nNetQty, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nShortQtyCall,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(cOptionType, 'CO', nNetQty, 0)) < 0 Then";
			lcStr += "                    Sum(Decode(cOptionType, 'CO', nNetValue, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nShortValueCall,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(cOptionType, 'PO', nNetQty, 0)) > 0 Then";
			lcStr += "                    Sum(Decode(cOptionType, 'PO', nNetQty, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nLongQtyPut,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(cOptionType, 'PO', nNetQty, 0)) > 0 Then";
			lcStr += "                    Sum(Decode(cOptionType, 'PO', nNetValue, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nLongValuePut,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(cOptionType, 'PO', nNetQty, 0)) < 0 Then";
			lcStr += "                    Sum(Decode(cOptionType, 'PO', nNetQty, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nShortQtyPut,";
			lcStr += "                 ";
			lcStr += "                 Case";
			lcStr += "                   When Sum(Decode(cOptionType, 'PO', nNetQty, 0)) < 0 Then";
			lcStr += "                    Sum(Decode(cOptionType, 'PO', nNetValue, 0))";
			lcStr += "                   Else";
			lcStr += "                    0";
			lcStr += "                 End As nShortValuePut";
			lcStr += "   from mv_rkfotransaction mv_rkfotransaction, tblrkclient tblrkclient";
			lcStr += "    Where mv_rkfotransaction.cclientcode = tblrkclient.cclientcode(+)";
			lcStr += "      and mv_rkfotransaction.nsegmenttype = tblrkclient.nsegmenttype(+)";
			// The segment filter comes before the user filter here, the reverse of the order in
			// LongShortOption.
			lcStr += gcUserSegmentFilter.Replace("SEGMENTTYPE", "mv_rkfotransaction.nsegmenttype");
			lcStr += gcUserFilter;
			lcStr += "                  and mv_rkfotransaction.dtransactiondate = To_Date('" + this.mdTransactionDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')";
			// loInfo is set to an empty string above and is compared as it stands.
			lcStr += " and mv_rkfotransaction.cExchCode ='" + loInfo + "'";
			if (gcUserExchangeFilter.Trim() != "")
				lcStr += gcUserExchangeFilter.Replace("EXCHANGECODE", "mv_rkfotransaction.cExchcode");
			// Removes client-scrip groups whose total net quantity is zero.
			lcStr += "   Having Sum(mv_rkfotransaction.nnetqty) <> 0";
			lcStr += "    group by mv_rkfotransaction.cclientcode,";
			lcStr += "             tblrkclient.cclientname,";
			lcStr += "             tblrkclient.cbranchcode,";
			lcStr += "             Decode(mv_rkfotransaction.cexsymbol,";
			lcStr += "                    'MINIFTY   ',";
			lcStr += "                    'MINIFTY   ',";
			lcStr += "                    mv_rkfotransaction.cscripcode)";
			// Rows are ordered by client code here, whereas LongShortOption orders by client name.
			lcStr += "    Order by mv_rkfotransaction.cclientcode";
		}
	}
}
