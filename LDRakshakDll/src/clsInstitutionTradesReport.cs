/*
 * Builds an Oracle query for the trades of one transaction date with their client names, runs it
 * through the inherited RKDll_LD_DataTable and returns the resulting table, or null on any
 * failure. The inherited HASP_Check gate runs first; if it fails, the base class ErrorMessage is
 * copied out. After each call, InstitutionTradesReportErrorMessage holds "99" on success, the
 * database text after its two-character status code on a query failure, or an "01"-prefixed
 * description when an exception is caught.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
	public sealed class clsInstitutionTradesReport : LDRakshakDll.Apex.LDRakshak.Dll.ApexClass
	{
		/// <summary>
		/// Status of the last call: "99" on success, otherwise the error text; read it after
		/// InstitutionTradesReport returns.
		/// </summary>
		public string InstitutionTradesReportErrorMessage;


		private string mcLoginId;
		private string mcPassword;
		private string mcDataString;
		private System.DateTime mdTransactionDate;
		private string mcLocalOutPutDirectory;

		public clsInstitutionTradesReport()
		{
			InstitutionTradesReportErrorMessage = string.Empty;
			mcLocalOutPutDirectory = string.Empty;
		}

		public DataTable InstitutionTradesReport(string LoginId, string Password, string DataString, System.DateTime TransactionDate, string Exchange, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
		{
			try
			{
				this.mcLoginId = LoginId;
				this.mcPassword = Password;
				// Keeps only the text before the first '~', e.g. "abc~def" gives "abc"; a string
				// with no '~' is kept whole. A null DataString throws here and ends in the catch
				// block.
				this.mcDataString = DataString.Split('~').GetValue(0).ToString();
				this.mdTransactionDate = TransactionDate;
				this.mcLocalOutPutDirectory = LocalOutPutDirectory;

				string lcStr = string.Empty;
				DataTable MoDataTable = new DataTable();

				// Receives the full DataString, not the trimmed one, so the check sees every '~'
				// segment.
				if (!this.HASP_Check(this.mcLoginId, this.mcPassword, DataString, this.mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
				{
					this.InstitutionTradesReportErrorMessage = ErrorMessage;
					return null;
				}

				lcStr += "";
				lcStr += " Select ";
				lcStr += " TBLRKTRANHISTORY.CEXCHCODE as \"Exch Code\",";
				lcStr += " TBLRKTRANHISTORY.CTERMINALID  as \"Terminal Id\",";
				lcStr += " TBLRKTRANHISTORY.CCLIENTCODE As \"Account Code\",";
				lcStr += " TBLRKCLIENTCOMMON.CCLIENTNAME As \"Account Name\",";
				lcStr += " ' ' As \"CPCode\",";
				lcStr += " TBLRKTRANHISTORY.NORDERNUMBER as \"Order Number\",";
				lcStr += " TBLRKTRANHISTORY.NTRADENUMBER as \"Trade Number\",";
				lcStr += " TBLRKTRANHISTORY.DTRANSACTIONDATE as \"Trade Date\",";
				lcStr += " TBLRKTRANHISTORY.NTRADETIME as \"Trade Time\",";
				lcStr += " TBLRKTRANHISTORY.CSCRIPCODE as \"Symbol\",";
				lcStr += " TBLRKTRANHISTORY.CSCRIPSERIES as \"SR\",";
				lcStr += " TBLRKTRANHISTORY.DEXPIRYDATE as \"Expiry Date\",";
				lcStr += " TBLRKTRANHISTORY.NSTRIKEPRICE as \"Strike Price\",";
				lcStr += " TBLRKTRANHISTORY.COPTIONTYPE as \"Option Type\",";
				lcStr += " TBLRKTRANHISTORY.CBUYSELL as \"Buy/Sell Ind.\",";
				lcStr += " TBLRKTRANHISTORY.NQUANTITY as \"Trade Qty\",";
				lcStr += " TBLRKTRANHISTORY.NMARKETRATE as \"Price\",";
				lcStr += " (TBLRKTRANHISTORY.NQUANTITY*TBLRKTRANHISTORY.NMARKETRATE) AS \"Value\"";
				lcStr += " FROM TBLRKTRANHISTORY,TBLRKCLIENTCOMMON ";
				lcStr += string.Format(" WHERE TBLRKTRANHISTORY.Dtransactiondate = To_Date('{0:dd/MM/yyyy}', 'dd/mm/yyyy')", this.mdTransactionDate);
				// This query joins TBLRKCLIENTCOMMON rather than Tblrkclient, so the user filter's
				// table prefix is rewritten; Replace is case-sensitive and rewrites only the exact
				// text "Tblrkclient.".
				lcStr += this.gcUserFilter.Replace("Tblrkclient.", "TBLRKCLIENTCOMMON.");
				// A non-blank Exchange restricts to that one code, with single quotes doubled; a
				// blank one falls back to the user's exchange filter. A null Exchange throws on
				// Trim and is reported through the catch block.
				if (Exchange.Trim() != "")
					lcStr += string.Format(" and TBLRKTRANHISTORY.CEXCHCODE in ('{0}')", Exchange.Trim().Replace("'", "''"));
				else
				{
					lcStr += gcUserExchangeFilter.Replace("EXCHANGECODE", "TBLRKTRANHISTORY.cExchcode");
				}
				// The Oracle (+) outer join keeps trades whose client code has no
				// TBLRKCLIENTCOMMON row, and leaves Account Name null for them.
				lcStr += " and TBLRKTRANHISTORY.CCLIENTCODE = TBLRKCLIENTCOMMON.CCLIENTCODE(+)";
				// The literal includes a trailing space and is matched exactly as written.
				lcStr += " and TBLRKTRANHISTORY.CTRANSACTIONTYPE = 'C '";

				string outReturnedErrorMessage = string.Empty;
				MoDataTable = this.RKDll_LD_DataTable(lcStr, this.mcLoginId, this.mcPassword, this.mcDataString, ref outReturnedErrorMessage);

				// The first two characters of the returned message are a status code, and "99"
				// means success. A message shorter than two characters makes Substring throw,
				// which ends in the catch block.
				if (outReturnedErrorMessage.Substring(0, 2) != "99")
				{
					InstitutionTradesReportErrorMessage = outReturnedErrorMessage.Substring(2, (outReturnedErrorMessage.Length - 2));
					return null;
				}
				else
				{
					InstitutionTradesReportErrorMessage = "99";
					return MoDataTable;
				}
			}


			catch (Exception objException)
			{
				System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(objException, true);
				// The last frame of the exception's trace is this method, so this is the line here
				// that led to the failure; it is 0 when no symbol file is available.
				int linenumber = st.GetFrame(st.FrameCount - 1).GetFileLineNumber();

				this.InstitutionTradesReportErrorMessage = string.Format("01Error Description : {0}{1}Method : {2}{1}Line No : {3}", objException.Message, "\r\n", System.Reflection.MethodBase.GetCurrentMethod().Name, linenumber);
				return null;
			}

		}
	}
}
