/*
 * Imports one bank statement for a firm and returns its rows as a DataTable. The call stores the
 * credentials and firm number on the object and checks the caller with MethodCheck. It then
 * queries F_GET_INIT_CONNECTION_VALUE and passes that value, with the statement details, to the
 * P_BNK_IMPORT_TO_R_STMT procedure. Next it reads a ROOT.XML file of comma-separated lines,
 * downloading it first when a server output path is given. Each line becomes a ROW element, and
 * the XML is loaded into a DataSet. Any failure puts a message in the ref parameter and returns an
 * empty table instead of throwing.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using System.Linq;
using System.Collections;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Imports
{
	/// <summary>
	/// Uses the inherited credential fields and the query, procedure and download helpers from
	/// DALDARA_Connection.
	/// </summary>
	public sealed class DALDARA_ImportBankStatement : DALDARA_Connection
	{
		#region Global Variables

		/// <summary>
		/// Overwritten on every call, and read both when building the procedure parameters and when
		/// downloading the output file.
		/// </summary>
		private int GlobalFirmNumber;

		#endregion Global Variables

		public DALDARA_ImportBankStatement()
		{
		}

		/// <summary>
		///     This method is used to Import the Bank Statement
		/// </summary>
		/// <param name="UserName">Application User Name</param>
		/// <param name="Password">Application User Password</param>
		/// <param name="DataString">Data String For Conversion</param>
		/// <param name="BankName">Name of the Bank whose Statement will be Imported</param>
		/// <param name="FileType">File Format of the Bank Statement (Text/Excel)</param>
		/// <param name="BankCode">Code of the Bank</param>
		/// <param name="ImportFile">Name of the Bank Statement to Imported</param>
		/// <param name="BankAccountNumber">Account Number of the Bank</param>
		/// <param name="ImportBankStatementErrorMessage">This method will return Error Message in Case of Any Error</param>
		/// <returns>Returns DataTable</returns>
		public DataTable ImportBankStatement(string UserName, string Password, string DataString, string BankName, string FileType, string BankCode, string ImportFile, string BankAccountNumber, string FileTime, int FirmNumber, string FiredFrom, string ServerOutPutPath, string LocalOutPutPath, string DBServerUserName, string DBServerUserPassword, ref string ImportBankStatementErrorMessage)
		{
			#region Variable Declaration

			string ImportBankStatementSetOfVariable = "";
			string ImportBankStatementReturn = "";
			DataTable ImportBankStatementResultTable = default(DataTable);
			string ImportBankStatementXMLData = "";
			ArrayList ImportBankStatementXMLDataArray = default(ArrayList);
			DataSet ImportBankStatementDataset = null;
			StringReader ImportBankStatementStringReader = null;
			string[] ImportBankStatementParsedData = null;
			XElement ImportBankStatementXElement = null;

			#endregion Variable Declaration

			try
			{
				#region Parse Input
				// These inherited fields are filled before the validation and database calls
				// below.
				OraUserName = UserName;
				OraPassword = Password;
				OraDataString = DataString;
				GlobalFirmNumber = FirmNumber;

				#region ValidateApplicationUser
				// A failed check returns an unnamed empty table; every later failure returns a
				// table named for the failure.
				if (!MethodCheck(FiredFrom, ref ImportBankStatementErrorMessage))
				{
					return new DataTable();
				}
				#endregion

				#endregion Parse Input
				#region Prepare Input
				ImportBankStatementSetOfVariable = string.Empty;
				ImportBankStatementReturn = string.Empty;
				ImportBankStatementSetOfVariable = "";
				ImportBankStatementSetOfVariable = ImportBankStatementSetOfVariable + "SELECT F_GET_INIT_CONNECTION_VALUE CONNECTION_VALUE FROM DUAL";
				ImportBankStatementResultTable = new DataTable();
				ImportBankStatementResultTable = ExecuteQuery(ImportBankStatementSetOfVariable, ref ImportBankStatementReturn);
				// Status strings are judged by their first three characters only. A return shorter
				// than three characters makes Substring throw, and the catch block handles it.
				if (!(ImportBankStatementReturn.Substring(0, 3) == LPH.strSuccess))
				{
					ImportBankStatementErrorMessage = ImportBankStatementReturn;
					return new DataTable("ImportBankStatementFailure");
				}

				ImportBankStatementXMLData = string.Empty;
				// Only the first row is read, so an empty result throws and ends in the catch
				// block.
				ImportBankStatementXMLData = Convert.ToString(ImportBankStatementResultTable.Rows[0]["CONNECTION_VALUE"]);
				ImportBankStatementResultTable.Dispose();

				// Each procedure parameter is a NAME:value string, and the three entries whose
				// value is OUT take no input value. The connection value from the query above is
				// passed as P_CONNECTION_VALUE.
				ImportBankStatementXMLDataArray = new ArrayList();
				ImportBankStatementXMLDataArray.Add("P_RETURN_VALUE:OUT");
				ImportBankStatementXMLDataArray.Add("P_ERROR_MESSAGE:OUT");
				ImportBankStatementXMLDataArray.Add(string.Format("P_FIRM_NUMBER:{0}", GlobalFirmNumber));
				ImportBankStatementXMLDataArray.Add("P_BANK_NAME:" + BankName);
				ImportBankStatementXMLDataArray.Add("P_FILE_TYPE:" + FileType);
				ImportBankStatementXMLDataArray.Add("P_BANK_CODE:" + BankCode);
				ImportBankStatementXMLDataArray.Add("P_IMPORT_FILE:" + ImportFile);
				ImportBankStatementXMLDataArray.Add("P_CONNECTION_VALUE:" + ImportBankStatementXMLData);
				ImportBankStatementXMLDataArray.Add("P_BANK_ACCOUNT_NUMBER:" + BankAccountNumber);
				ImportBankStatementXMLDataArray.Add("P_FILE_TIME:" + FileTime);
				ImportBankStatementXMLDataArray.Add("P_RECORD_COUNT:OUT");

				// The procedure's return value replaces the query status before the same
				// three-character check.
				ImportBankStatementReturn = ExecuteProcedure("P_BNK_IMPORT_TO_R_STMT", ImportBankStatementXMLDataArray, ref ImportBankStatementReturn);
				if (!(ImportBankStatementReturn.Substring(0, 3) == LPH.strSuccess))
				{
					ImportBankStatementErrorMessage = ImportBankStatementReturn;
					return new DataTable("ImportBankStatementFailure");
				}

				#endregion Prepare Input

				#region Execute
				// The message is set to success before the file is read, so a normal return
				// carries it; an exception later replaces it.
				ImportBankStatementErrorMessage = LPH.strSuccess;

				ImportBankStatementDataset = new DataSet();
				ImportBankStatementStringReader = null;
				ImportBankStatementParsedData = null;

				if (((string.IsNullOrEmpty(ServerOutPutPath.Trim())) == false))
				{
					// Ensures the folder ends in a slash before it is passed to DownloadFile.
					if (((!LocalOutPutPath.EndsWith("/"))))
					{
						LocalOutPutPath = LocalOutPutPath + "/";
					}
					ImportBankStatementReturn = DownloadFile(GlobalFirmNumber, LocalOutPutPath, "ROOT.XML");
					if (!(ImportBankStatementReturn.Substring(0, 3) == LPH.strSuccess))
					{
						ImportBankStatementErrorMessage = ImportBankStatementReturn;
						// The distinct table name lets a caller tell a download failure apart from
						// the other failures.
						return new DataTable("ImportBankStatementDownloadFailure");
					}
					// Each line of the file is treated as one statement record.
					ImportBankStatementParsedData = File.ReadAllLines(string.Format("{0}/{1}.XML", LocalOutPutPath, "ROOT"));
				}
				else
				{
					ImportBankStatementParsedData = File.ReadAllLines(string.Format("{0}/{1}.XML", ServerOutPutPath, "ROOT"));
				}
				#endregion Execute

				#region Return Success
				// Fields are mapped by position after a plain comma split. For example, a line
				// with nine fields fills the nine BNSTA elements in order, and any extra fields
				// are ignored. A line with fewer than nine fields throws IndexOutOfRangeException,
				// and the whole call returns the failure table.
				ImportBankStatementXElement = new XElement("ROOT",
					from ImportBankStatementLine in ImportBankStatementParsedData
					let ImportBankStatementFields = ImportBankStatementLine.Split(',')
					select new XElement("ROW",
						new XElement("BNSTA_BANK_CODE", ImportBankStatementFields[0]),
						new XElement("BNSTA_BANK_ACCOUNT_SERIAL_CODE", ImportBankStatementFields[1]),
						new XElement("BNSTA_TRANSACTION_DATE", ImportBankStatementFields[2]),
						new XElement("BNSTA_CHEQUE_NUMBER", ImportBankStatementFields[3]),
						new XElement("BNSTA_NARRATION", ImportBankStatementFields[4]),
						new XElement("BNSTA_DR_CR", ImportBankStatementFields[5]),
						new XElement("BNSTA_AMOUNT", ImportBankStatementFields[6]),
						new XElement("BNSTA_AMOUNT_CURRENCY_TYPE", ImportBankStatementFields[7]),
						new XElement("BNSTA_BANK_REFERENCE_NUMBER", ImportBankStatementFields[8])));

				// Passing the XML through ReadXml turns the repeated ROW elements into an inferred
				// table, which is then renamed ROOT for the caller.
				ImportBankStatementStringReader = new StringReader(ImportBankStatementXElement.ToString());
				ImportBankStatementDataset.ReadXml(ImportBankStatementStringReader);
				ImportBankStatementDataset.Tables[0].TableName = "ROOT";

				return ImportBankStatementDataset.Tables[0];
				#endregion Return Success
			}
			catch (Exception ImportBankStatementException)
			{
				// The stack trace is taken where the exception was caught, not from the exception
				// itself, and the current time is added to the message.
				ImportBankStatementErrorMessage = string.Format("{0} {1} {2}", ImportBankStatementException.Message, DateTime.Now, new StackTrace().ToString());
				return new DataTable("ImportBankStatementFailure");
			}
		}
	};
}
