/*
 * Builds and runs one Oracle query that returns a cash net position for a single transaction date.
 * Each row covers one client, exchange, scrip and series, and combines that day's trades with
 * delivery and pool holdings, closing rates, client details and an illiquid-scrip flag. The public
 * method first calls the inherited HASP_Check, then assembles the SQL text with the inherited
 * user, exchange and segment filter strings appended. It passes that SQL, the login and the first
 * '~' part of the data string to RKDll_LD_DataTable. The outcome is reported through
 * ClientNetPositionErrorMessage: "99" on success with the table returned, otherwise null with the
 * reason in the field.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using System.Reflection;
using System.Diagnostics;
namespace LDRakshakDll.Apex.LDRakshak.Dll
{
	/// <summary>
	/// Inherits ApexClass, from which it uses HASP_Check, ErrorMessage, RKDll_LD_DataTable and the
	/// gcUser filter strings. Every call overwrites the private fields, so an instance only carries
	/// the inputs of its latest call.
	/// </summary>
	public sealed class clsClientNetPosition : ApexClass
	{
		
		/// <summary>
		/// Holds the result of the last ClientNetPosition call. It is "99" on success, text
		/// starting "01" after a caught exception, and otherwise the check's message or the data
		/// call's text. It starts empty.
		/// </summary>
		public string ClientNetPositionErrorMessage;
		private string mcLoginId;
		private string mcPassword;
		/// <summary>
		/// Only the part of the caller's data string before the first '~' is kept here and sent to
		/// the data call; HASP_Check still receives the whole string.
		/// </summary>
		private string mcDataString;
		private DateTime mdTransactionDate;
		private DataTable moDataTable;
		private string mcLocalOutPutDirectory;
		/// <summary>
		/// The unit divisor from ConvertTo is written as literal text after '/' on several value
		/// columns, so 100000 turns a value of 2500000 into 25. Quantities and averages are not
		/// divided.
		/// </summary>
		private int p_Divideby;
		public clsClientNetPosition() : base()
		{
			ClientNetPositionErrorMessage = string.Empty;
			moDataTable = new DataTable();
		}
		
		/// <summary>
		/// Returns the net position table for TransactionDate, or null when the check, the data
		/// call or any step fails, with the reason left in ClientNetPositionErrorMessage. Exchange
		/// may be blank, which falls back to the user's exchange filter. Otherwise it is a list
		/// whose items are separated by ',' with the quotes, for example NSE','BSE. CalledFrom,
		/// BranchCode and ComputerName are only passed to the check.
		/// </summary>
		public DataTable ClientNetPosition(string LoginId, string Password, string DataString, DateTime TransactionDate, string Exchange, int ConvertTo, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
		{
			try
			{
				mcLoginId = LoginId;
				mcPassword = Password;
				// Split returns the whole string when there is no '~', so a plain string passes
				// through unchanged. A null DataString throws here and is reported through the
				// catch block.
				mcDataString = DataString.Split('~')[0];
				mdTransactionDate = TransactionDate;
				mcLocalOutPutDirectory = LocalOutPutDirectory;
				p_Divideby = ConvertTo;
				// The check runs before any SQL is built. On failure the inherited ErrorMessage is
				// copied so callers read a single field.
				if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
				{
					ClientNetPositionErrorMessage = this.ErrorMessage;
					return null;
				}
				
				
				string lcStr = string.Empty;
				
				DataTable loTempDataTable = new DataTable();
				
				lcStr = "";
				// Oracle Nvl turns sums that are null, because outer-joined rows were missing,
				// into 0.
				lcStr += "       SELECT Mv_Rkcashtransaction.Cclientcode," ;
				lcStr += "              Tblrkclient.Cclientname AS Cclientname,";
				lcStr += "              Tblrkclient.Cbranchcode AS Cbranchcode,";
                // Cfamilycode goes through Max so it need not appear in the GROUP BY, unlike the
                // other client columns.
                lcStr += "              Max(Tblrkclient.Cfamilycode) as Cfamilycode,";
                lcStr += "              tblrkcldetail.nLasclient as nLasclient,";
                lcStr += "              Mv_Rkcashtransaction.Cexchcode AS Cexchcode,";
								
				lcStr += "              Tblrkscrdet.Cisincode AS Cisincode,";
				lcStr += "              Mv_Rkcashtransaction.Cscripcode AS Cscripcode,";
				lcStr += "              Tblrkscrdet.Cscripname AS Cscripname,";
				lcStr += "              Mv_Rkcashtransaction.Cscripseries AS Cscripseries,";
				// Opening holdings come from the Tblrktodeliver inline view. Delivery plus pool
				// quantity becomes nBodqty, and the summed opening credit, divided by the unit
				// divisor, becomes nBodvalue.
				lcStr += "              Nvl(SUM(tblrktodeliver.nTodeliverstocks + tblrktodeliver.nPoastocks),0)   as nBodqty,";
				lcStr += "              Nvl(Sum(tblrktodeliver.nOpeningcredit),0) / " + p_Divideby + " as nBodvalue,";
				lcStr += "              Nvl(SUM( tblrktodeliver.nFreePoastocks),0)   as nFreePoastocks,";
				lcStr += "              Nvl(SUM( tblrktodeliver.nFreePoaValue),0)   as nFreePoaValue,";
				lcStr += "              Nvl(SUM(Mv_Rkcashtransaction.Nbuyqty),0) AS Ndaybuyqty,";
				lcStr += "              Nvl(SUM(Mv_Rkcashtransaction.Nbuyvalue),0) / " + p_Divideby + " AS Ndaybuyvalue,";
				// Each day average adds every joined row's own value/quantity ratio and rounds the
				// total to 4 places; a zero quantity contributes 0 instead of dividing by zero.
				// With one row bought 10 for 1000, Ndaybuyavg is 100.
				lcStr += "              Round(SUM(CASE";
				lcStr += "                          WHEN Mv_Rkcashtransaction.Nbuyqty != 0 THEN";
				lcStr += "                           Mv_Rkcashtransaction.Nbuyvalue / Mv_Rkcashtransaction.Nbuyqty";
				lcStr += "                          ELSE";
				lcStr += "                           0";
				lcStr += "                        END),";
				lcStr += "                    4) AS Ndaybuyavg,";
				lcStr += "              SUM(Mv_Rkcashtransaction.Nsellqty) AS Ndaysellqty,";
				lcStr += "              SUM(Mv_Rkcashtransaction.Nsellvalue) / " + p_Divideby + " AS Ndaysellvalue,";
				lcStr += "              Round(SUM(CASE";
				lcStr += "                          WHEN Mv_Rkcashtransaction.Nsellqty != 0 THEN";
				lcStr += "                           Mv_Rkcashtransaction.Nsellvalue / Mv_Rkcashtransaction.Nsellqty";
				lcStr += "                          ELSE";
				lcStr += "                           0";
				lcStr += "                        END),";
				lcStr += "                    4) AS Ndaysellavg,";
				lcStr += "              SUM(Mv_Rkcashtransaction.Nnetquantity) AS Ndaynetqty,";
				lcStr += "              SUM(Mv_Rkcashtransaction.Nnetvalue) / " + p_Divideby + " AS Ndaynetvalue,";
				lcStr += "              Round(SUM(CASE";
				lcStr += "                          WHEN Mv_Rkcashtransaction.Nnetquantity != 0 THEN";
				lcStr += "                           Mv_Rkcashtransaction.Nnetvalue / Mv_Rkcashtransaction.Nnetquantity";
				lcStr += "                          ELSE";
				lcStr += "                           0";
				lcStr += "                        END),";
				lcStr += "                    4) AS Ndaynetavg,";
				
				
				// Day MTM for each row is rounded to 2 places before the unit divisor is applied.
				// When buys exceed sells, the sold quantity is priced at the day's buy average,
				// and the open remainder is compared between the buy average and the closing rate.
				// When sells exceed buys, the same is done in mirror. Equal quantities give sell
				// value minus buy value. Decode turns a zero quantity into a 0 average instead of
				// a division by zero. Example: bought 10 for 1000, sold 6 for 660, close 105 gives
				// (660 - 600) + (420 - 400) = 80.
				lcStr += "              Round(Sum(Case ";
				lcStr += "                           When Mv_Rkcashtransaction.Ntodaybuyqty > Mv_Rkcashtransaction.Ntodaysellqty Then ";
				lcStr += "                            (Mv_Rkcashtransaction.Ntodaysellvalue - ";
				lcStr += "                            (Mv_Rkcashtransaction.Ntodaysellqty * ";
				lcStr += "                            Decode(Mv_Rkcashtransaction.Ntodaybuyqty, ";
				lcStr += "                                     0, ";
				lcStr += "                                     0, ";
				lcStr += "                                     (Mv_Rkcashtransaction.Ntodaybuyvalue / Mv_Rkcashtransaction.Ntodaybuyqty)))) + ";
				lcStr += "                            (((Mv_Rkcashtransaction.Ntodaybuyqty - Mv_Rkcashtransaction.Ntodaysellqty) * ";
				lcStr += "                            Tblrkmarket.Nclosingrate) - ";
				lcStr += "                            ((Mv_Rkcashtransaction.Ntodaybuyqty - Mv_Rkcashtransaction.Ntodaysellqty) * ";
				lcStr += "                            Decode(Mv_Rkcashtransaction.Ntodaybuyqty, ";
				lcStr += "                                     0, ";
				lcStr += "                                     0, ";
				lcStr += "                                     (Mv_Rkcashtransaction.Ntodaybuyvalue / Mv_Rkcashtransaction.Ntodaybuyqty)))) ";
				lcStr += "                           When Mv_Rkcashtransaction.Ntodaybuyqty < Mv_Rkcashtransaction.Ntodaysellqty Then ";
				lcStr += "                            ((Mv_Rkcashtransaction.Ntodaybuyqty * ";
				lcStr += "                            Decode(Mv_Rkcashtransaction.Ntodaysellqty, ";
				lcStr += "                                     0, ";
				lcStr += "                                     0, ";
				lcStr += "                                     (Mv_Rkcashtransaction.Ntodaysellvalue / Mv_Rkcashtransaction.Ntodaysellqty))) - Mv_Rkcashtransaction.Ntodaybuyvalue) + ";
				lcStr += "                            (((Mv_Rkcashtransaction.Ntodaysellqty - Mv_Rkcashtransaction.Ntodaybuyqty) * ";
				lcStr += "                            Decode(Mv_Rkcashtransaction.Ntodaysellqty, ";
				lcStr += "                                     0, ";
				lcStr += "                                     0, ";
				lcStr += "                                     (Mv_Rkcashtransaction.Ntodaysellvalue / Mv_Rkcashtransaction.Ntodaysellqty))) - ";
				lcStr += "                            ((Mv_Rkcashtransaction.Ntodaysellqty - Mv_Rkcashtransaction.Ntodaybuyqty) * ";
				lcStr += "                            Tblrkmarket.Nclosingrate)) ";
				lcStr += "                           Else ";
				lcStr += "                            Mv_Rkcashtransaction.Ntodaysellvalue - Mv_Rkcashtransaction.Ntodaybuyvalue ";
				lcStr += "                       End), ";
                // The division comes after Round, so with a divisor of 1000 the traced 80 becomes
                // 0.08 with no further rounding.
                lcStr += "                   2) / " + p_Divideby + " As \"Day MTM\",  ";
 				
				// Holdings are delivery plus pool stocks. Nholdqty counts both, but Nholdvalue
				// prices only the delivery stocks at the closing rate.
				lcStr += "              Sum(Nvl(Tblrktodeliver.Ntodeliverstocks,0) + Nvl(Tblrktodeliver.nPoaStocks,0)) AS Nholdqty,";
				lcStr += "              Nvl(SUM(Tblrktodeliver.Ntodeliverstocks * Tblrkmarket.Nclosingrate),0 ) / " + p_Divideby + " AS Nholdvalue,";
				// Net exposure is the absolute value of the day's net value plus holdings at the
				// closing rate, and is 0 when holdings plus net day quantity is exactly 0.
				// Example: 100 held at close 50 with net value -2000 gives |-2000 + 5000| = 3000
				// before the divisor.
				lcStr += "              Nvl(SUM(Decode((Tblrktodeliver.Ntodeliverstocks +";
				lcStr += "                         Mv_Rkcashtransaction.Nnetquantity +";
				lcStr += "                         tblrktodeliver.nPoastocks),";
				lcStr += "                         0,";
				lcStr += "                         0,";
				lcStr += "                         Abs(Mv_Rkcashtransaction.Nnetvalue +";
				lcStr += "                             ((Tblrktodeliver.Ntodeliverstocks +";
				lcStr += "                             tblrktodeliver.nPoastocks) * Tblrkmarket.Nclosingrate)))),0) / " + p_Divideby + " AS Nnetexposure,";
				lcStr += "              Nvl(SUM(Nvl(Tblrktodeliver.Ntodeliverstocks,0) +";
				lcStr += "                  Nvl(Mv_Rkcashtransaction.Nnetquantity,0) + Nvl(tblrktodeliver.nPoastocks,0)),0) AS Nnetqty,";
				lcStr += "              Nvl(SUM(((Tblrktodeliver.Ntodeliverstocks + tblrktodeliver.nPoastocks) *";
				lcStr += "                  Tblrkmarket.Nclosingrate) + Mv_Rkcashtransaction.Nnetvalue),0) / " + p_Divideby + " AS Nnetvalue,";
				// The net average divides that same combined value by the combined quantity, with
				// Decode giving 0 for a zero quantity. Holding 100 at close 50, net quantity 20
				// and net value -2000 give (5000 - 2000) / 120 = 25.
				lcStr += "              Round(nvl(SUM(Decode((Tblrktodeliver.Ntodeliverstocks +";
				lcStr += "                               Mv_Rkcashtransaction.Nnetquantity +";
				lcStr += "                               tblrktodeliver.nPoastocks),";
				lcStr += "                               0,";
				lcStr += "                               0,";
				lcStr += "                               (((Tblrktodeliver.Ntodeliverstocks +";
				lcStr += "                               tblrktodeliver.nPoastocks) *";
				lcStr += "                               Tblrkmarket.Nclosingrate) +";
				lcStr += "                               Mv_Rkcashtransaction.Nnetvalue) /";
				lcStr += "                               (Tblrktodeliver.Ntodeliverstocks +";
				lcStr += "                               Mv_Rkcashtransaction.Nnetquantity +";
				lcStr += "                               tblrktodeliver.nPoastocks))),0),";
				lcStr += "                    4) AS Nnetavg,";
				lcStr += "              Tblrkmarket.Nclosingrate AS Nlasttradedprice,";
				// The holding terms cancel where all terms are present, so nMtmvalue equals net
				// value minus net quantity times closing rate. In the example above that is -2000
				// - 20 * 50 = -3000.
				lcStr += "              Nvl(SUM(((Tblrktodeliver.Ntodeliverstocks + tblrktodeliver.nPoastocks) *";
				lcStr += "                  Tblrkmarket.Nclosingrate) + Mv_Rkcashtransaction.Nnetvalue) - ";
				lcStr += "                  SUM((Tblrktodeliver.Ntodeliverstocks +";
				lcStr += "                  Mv_Rkcashtransaction.Nnetquantity + tblrktodeliver.nPoastocks) * tblRkmarket.nClosingrate),0) AS nMtmvalue,";
				
				
				lcStr += "              tblrkMarket.dModdate as dModdate,";
				
				
				
				// Nilliquid is 1 when the outer join found a tblrkillscrip row for the same scrip,
				// series and exchange, else 0. The same CASE is repeated in the GROUP BY because
				// Oracle requires every non-aggregated select expression to be grouped.
				lcStr += "               CASE  ";
				lcStr += "              WHEN tblrkillscrip.Cscripcode = Mv_Rkcashtransaction.Cscripcode THEN";
				lcStr += "               1 ELSE 0  END as Nilliquid";
				lcStr += "         FROM Mv_Rkcashtransaction Mv_Rkcashtransaction,";
				lcStr += "              Tblrkclient Tblrkclient,";
				lcStr += "              Tblrkmarket Tblrkmarket,";
				lcStr += "              tblrkcldetail tblrkcldetail,";
				// Scrip details are collapsed to one row per exchange and scrip with Max, so
				// several records for one scrip do not multiply the trade rows.
				lcStr += "              (SELECT Tblrkscrip.Cexchcode,";
				lcStr += "                      Tblrkscrip.Cscripcode,";
				lcStr += "                      MAX(Tblrkscrip.Cisincode) AS Cisincode,";
				lcStr += "                      MAX(Tblrkscrip.Cscripname) AS Cscripname";
				lcStr += "                 FROM Tblrkscrip Tblrkscrip";
				lcStr += "                GROUP BY Tblrkscrip.Cexchcode, Tblrkscrip.Cscripcode) Tblrkscrdet,";
				// Holdings for the date are summed per client, ISIN, scrip code and segment type,
				// mapping ISIN to scrip code through the same collapsed scrip view.
				lcStr += "              (SELECT Tblrktodel.Cclientcode,";
				lcStr += "                      Tblrktodel.Cisincode,";
				lcStr += "                      Tblrkscrdet.Cscripcode,";
				lcStr += "                      SUM(Tblrktodel.Ntodeliverstocks) AS Ntodeliverstocks,";
				lcStr += "                      Sum(tblrktodel.nMarketbeforevalue) as nOpeningcredit,";
				lcStr += "                      Sum(tblrktodel.nFreeMarketbeforevalue) as NFreepoaValue,";
				lcStr += "                      SUM(Tblrktodel.Npoastocks) AS Npoastocks,";
				lcStr += "                      SUM(Tblrktodel.NFreepoastocks) AS NFreepoastocks,";
				lcStr += "                      Tblrktodel.Nsegmenttype AS Nsegmenttype";
				lcStr += "                 FROM Tblrktodel Tblrktodel,";
				lcStr += "                      (SELECT Tblrkscrip.Cexchcode,";
				lcStr += "                              Tblrkscrip.Cscripcode,";
				lcStr += "                              MAX(Tblrkscrip.Cisincode) AS Cisincode";
				lcStr += "                         FROM Tblrkscrip Tblrkscrip";
				lcStr += "                        GROUP BY Tblrkscrip.Cexchcode, Tblrkscrip.Cscripcode) Tblrkscrdet";
				lcStr += "                WHERE Tblrktodel.Cisincode = Tblrkscrdet.Cisincode";
				lcStr += "                  AND Tblrktodel.Nsourcetable != 11";
				lcStr += "                  AND Tblrktodel.Dtransactiondate =";
				// The date is written as dd/MM/yyyy text and read back by To_Date with the
				// matching mask, so only the date part of TransactionDate counts.
				lcStr += "                      To_Date('" + mdTransactionDate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy')";
				lcStr += "                GROUP BY Tblrktodel.Cclientcode,";
				lcStr += "                         Tblrktodel.Cisincode,";
				lcStr += "                         Tblrkscrdet.Cscripcode,";
				lcStr += "                         Tblrktodel.Nsegmenttype) Tblrktodeliver ,tblrkillscrip tblrkillscrip";
				// (+) is Oracle's outer-join marker: every trade row is kept even when market,
				// client, scrip, holding or illiquid rows are missing, and their columns are then
				// null.
				lcStr += "        WHERE Mv_Rkcashtransaction.Dtransactiondate = Tblrkmarket.Dtransactiondate(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cscripcode = Tblrkmarket.Cscripcode(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cclientcode = Tblrkclient.Cclientcode(+)";
				lcStr += "          And Mv_Rkcashtransaction.Nsegmenttype = Tblrkclient.Nsegmenttype(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cclientcode = Tblrkcldetail.Cclientcode(+)";
				lcStr += "          And Mv_Rkcashtransaction.Nsegmenttype = Tblrkcldetail.Nsegmenttype(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cexchcode = Tblrkmarket.Cexchcode(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cscripseries = Tblrkmarket.Cscripseries(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cexchcode = Tblrkscrdet.Cexchcode(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cscripcode = Tblrkscrdet.Cscripcode(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cscripcode = Tblrktodeliver.Cscripcode(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cclientcode = Tblrktodeliver.Cclientcode(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cscripcode = tblrkillscrip.Cscripcode(+)";
				lcStr += "          And Mv_Rkcashtransaction.Cscripseries = tblrkillscrip.Cscripseries(+)";
                // gcUserFilter is appended as raw SQL after the join conditions, so for valid SQL
                // it has to be empty or start with its own And.
                lcStr += "          And Mv_Rkcashtransaction.Cexchcode = tblrkillscrip.Cexchcode(+) " + gcUserFilter;
										
				// A non-blank Exchange replaces the user's exchange filter rather than adding to
				// it. Trim throws on a null Exchange, which the catch reports as an "01" message.
				if (Exchange.Trim() != "")
				{
					lcStr = lcStr + " And Mv_Rkcashtransaction.cexchcode in ('" + QuoteListItems(Exchange) + "') ";
				}
				else
				{
					
					// The inherited filter carries the placeholder EXCHANGECODE, replaced by the
					// qualified trade column; the segment filter on the next line does the same
					// with SEGMENTTYPE.
					lcStr += gcUserExchangeFilter.Replace("EXCHANGECODE", "Mv_Rkcashtransaction.cExchcode");
				}
				
				lcStr += gcUserSegmentFilter.Replace("SEGMENTTYPE", "Mv_Rkcashtransaction.Nsegmenttype");
				lcStr += "          And Mv_Rkcashtransaction.Dtransactiondate =";
				lcStr += "              To_Date('" + mdTransactionDate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy')";
				// Every plain, non-aggregated select column is listed here, so a new plain column
				// in the select list must be added here too.
				lcStr += "        GROUP BY Mv_Rkcashtransaction.Cclientcode,";
				lcStr += "                 Mv_Rkcashtransaction.Cexchcode,";
				lcStr += "                 Mv_Rkcashtransaction.Cscripcode,";
				lcStr += "                 Mv_Rkcashtransaction.Cscripseries,";
				lcStr += "                 Tblrkmarket.Nclosingrate,";
				lcStr += "                 Tblrkclient.Cclientname,";
				lcStr += "                 Tblrkclient.Cbranchcode,";
				lcStr += "                 Tblrkscrdet.Cisincode,";
                lcStr += "                 Tblrkscrdet.Cscripname,";
 				lcStr += "                 tblrkcldetail.nLasclient,";
				lcStr += "                 tblrkmarket.dModdate,";
                lcStr += "             CASE WHEN tblrkillscrip.Cscripcode = Mv_Rkcashtransaction.Cscripcode THEN";
                lcStr += "               1 ELSE 0  END ";
				// Rows come back sorted by client name, then scrip code.
				lcStr += "        ORDER BY Tblrkclient.Cclientname, Mv_Rkcashtransaction.Cscripcode";
				
				
				string lcErrorField = string.Empty;
				
				// The data call fills lcErrorField with a two-character status followed by text,
				// and the status is tested before the table is returned.
				loTempDataTable = RKDll_LD_DataTable(lcStr, mcLoginId, mcPassword, mcDataString, ref lcErrorField);
				
				
				// Any prefix other than "99" returns null with the text after the prefix. A field
				// shorter than two characters makes Substring throw, which lands in the catch.
				if (lcErrorField.Substring(0, 2) != "99")
				{
					
					ClientNetPositionErrorMessage = lcErrorField.Substring(2);
					return null;
				}
				
				// Success replaces any earlier message with the bare code "99".
				ClientNetPositionErrorMessage = "99";
				return loTempDataTable;
				
			}
			catch (Exception lException)
            {
                Exception ex = lException;
                // The exception's last frame is its outermost one, this method, so the reported
                // line is where the failing call sits in ClientNetPosition. GetFileLineNumber
                // gives 0 when no symbol file is available.
                StackTrace st = new StackTrace(ex, true);
                System.Diagnostics.StackFrame sf = st.GetFrame(st.FrameCount - 1);
                int line = sf.GetFileLineNumber();

				// The "01" prefix follows the data call's two-character status style, so callers
				// can test the first two characters the same way.
				ClientNetPositionErrorMessage = "01" + "Error Description : " + lException.Message + "\r\nMethod : " + MethodBase.GetCurrentMethod().Name + "\r\nLine No : " + line;
				return null;
			}
		}
		
		/// <summary>
		/// Doubles single quotes inside each exchange code so the list fits the ('...') literal of
		/// the IN clause, keeping the ',' separators intact. Example: NSE','O'X becomes NSE','O''X,
		/// giving ('NSE','O''X'). Input without a separator is one item, and an empty string
		/// returns empty.
		/// </summary>
		private static string QuoteListItems(string value)
		{
			string[] items = value.Split(new string[] { "','" }, StringSplitOptions.None);
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = items[i].Replace("'", "''");
			}
			return string.Join("','", items);
		}
		
		
	}
	
}
