/*
 * Runs an import-response step against the database and returns the step's output file as a table.
 * The one public method stores connection credentials on the inherited connection and runs a query
 * to get one record value. It passes that value, with the other inputs, to a stored procedure. It
 * then reads a delimited output file, either downloaded to a local folder or read straight from a
 * server path, and turns each line into a six-field XML row that a DataSet loads into a DataTable.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Support;

namespace sydaRio.Class.Imports
{
	public sealed class DALDARA_ImportInstructionsResponse : sydaRio.Class.Utility.DALDARA_Connection
	{
		/// <summary>
		/// Set from the FirmNumber argument on each call, and used in both the procedure parameters
		/// and the download.
		/// </summary>
		private int m_FirmNumber;

		/// <summary>
		/// Returns null only when MethodCheck rejects the caller. On any other failure it returns
		/// an empty named table and puts the error text in ImportMasterErrorMessage.
		/// </summary>
		public DataTable ImportInstructionsResponse(string UserName, string Password, string DataString, string InstructionType, bool IsSpeede, string FileName, string ServerOutPutPath, string LocalOutPutPath, int FirmNumber, string FiredFrom, string DBServerUserName, string DBServerUserPassword, ref string ImportMasterErrorMessage)
		{
			DataTable tempDT = null;
			string tempStr = default(string);
			string errorMessage = default(string);
			string recordValue = default(string);
			ArrayList parameterList = null;
			DataSet tempDataSet = null;
			StringReader tempStringReader = null;
			string[] fileLines = null;
			XElement dataElement = null;

			try
			{
				// These are stored on the inherited connection before any database call in this
				// method.
				this.OraUserName = UserName;
				this.OraPassword = Password;
				this.OraDataString = DataString;
				this.m_FirmNumber = FirmNumber;

				if (MethodCheck(FiredFrom, ref ImportMasterErrorMessage) == false)
				{
					return null;
				}

				tempStr = string.Empty;
				errorMessage = string.Empty;

				tempStr = "";

				tempStr = tempStr + StringTable.ReadString(7607);

				tempDT = new DataTable();

				tempDT = ExecuteQuery(tempStr, ref errorMessage);

				// A step counts as successful only when a fixed-position slice of the returned
				// message matches the success text. Otherwise that message goes back to the
				// caller. The same test follows the procedure and the download.
				if ((string.Equals(errorMessage.Substring(EmbeddedResourceReader.ReadInt32(3824), EmbeddedResourceReader.ReadInt32(3828)), StringTable.ReadString(205)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(3832))
				{
					ImportMasterErrorMessage = errorMessage;
					return new DataTable(StringTable.ReadString(13320));
				}

				recordValue = string.Empty;

				// Reads one column of one row. An empty result throws here, and the catch block
				// reports it.
				recordValue = tempDT.Rows[EmbeddedResourceReader.ReadInt32(3836)][StringTable.ReadString(7724)].ToString();

				tempDT.Dispose();

				#region Response Inputs For Stored Procedure

				// Each parameter is a string-table prefix joined to its value, and IsSpeede picks
				// one of two strings.
				parameterList = new ArrayList();

				parameterList.Add(StringTable.ReadString(7735));
				parameterList.Add(StringTable.ReadString(13572) + InstructionType);
				parameterList.Add(string.Format(StringTable.ReadString(7785), m_FirmNumber));
				parameterList.Add(StringTable.ReadString(7876) + recordValue);
				parameterList.Add(StringTable.ReadString(10918) + FileName);
				parameterList.Add(StringTable.ReadString(14567));
				parameterList.Add(StringTable.ReadString(14606));
				parameterList.Add(StringTable.ReadString(14655) + (IsSpeede == true ? StringTable.ReadString(430) : StringTable.ReadString(1351)));

				#endregion

				// The procedure's returned text replaces errorMessage and is tested below.
				errorMessage = ExecuteProcedure(StringTable.ReadString(14692), parameterList, ref errorMessage);

				if ((string.Equals(errorMessage.Substring(EmbeddedResourceReader.ReadInt32(3840), EmbeddedResourceReader.ReadInt32(3844)), StringTable.ReadString(205)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(3848))
				{
					ImportMasterErrorMessage = errorMessage;
					return new DataTable(StringTable.ReadString(13320));
				}

				ImportMasterErrorMessage = StringTable.ReadString(205);

				tempDataSet = new DataSet();

				tempStringReader = null;
				fileLines = null;

				// A null server path throws on Trim and ends in the catch block. Otherwise its
				// blankness, compared with a resource value, picks between downloading and reading
				// the server file.
				if ((string.IsNullOrEmpty(ServerOutPutPath.Trim()) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(3852))
				{
					// The separator is appended when missing, so the file name joins onto the
					// folder path.
					if (LocalOutPutPath.EndsWith(StringTable.ReadString(263)) == false)
					{
						LocalOutPutPath = LocalOutPutPath + StringTable.ReadString(263);
					}

					errorMessage = DownloadFile(m_FirmNumber, LocalOutPutPath, StringTable.ReadString(14743));

					if ((string.Equals(errorMessage.Substring(EmbeddedResourceReader.ReadInt32(3856), EmbeddedResourceReader.ReadInt32(3860)), StringTable.ReadString(205)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(3864))
					{
						ImportMasterErrorMessage = errorMessage;
						return new DataTable(StringTable.ReadString(13320));
					}

					fileLines = File.ReadAllLines(LocalOutPutPath + StringTable.ReadString(14743));
				}
				else
				{
					fileLines = File.ReadAllLines(string.Format(StringTable.ReadString(14774), ServerOutPutPath));
				}

				// Each line is split on one character, and six indexed fields become children of a
				// row element. A line with too few fields throws and is reported through the catch
				// block.
				dataElement = new XElement(StringTable.ReadString(13320)
							, from vData in fileLines
							  let data = vData.Split((char)EmbeddedResourceReader.ReadInt32(3884))
							  select new XElement(StringTable.ReadString(13409)
								  , new XElement(StringTable.ReadString(14477), data[EmbeddedResourceReader.ReadInt32(3896)])
								  , new XElement(StringTable.ReadString(14490), data[EmbeddedResourceReader.ReadInt32(3904)])
								  , new XElement(StringTable.ReadString(14503), data[EmbeddedResourceReader.ReadInt32(3912)])
								  , new XElement(StringTable.ReadString(14520), data[EmbeddedResourceReader.ReadInt32(3920)])
								  , new XElement(StringTable.ReadString(14537), data[EmbeddedResourceReader.ReadInt32(3928)])
								  , new XElement(StringTable.ReadString(14554), data[EmbeddedResourceReader.ReadInt32(3936)])
								  ));

				// Going through XML text lets ReadXml infer the table columns from the element
				// names.
				tempStringReader = new StringReader(dataElement.ToString());

				tempDataSet.ReadXml(tempStringReader);

				tempDataSet.Tables[EmbeddedResourceReader.ReadInt32(3868)].TableName = StringTable.ReadString(13320);

				return tempDataSet.Tables[EmbeddedResourceReader.ReadInt32(3872)];
			}
			catch (Exception ex)
			{
				// The stack trace is taken fresh at this point, not from the exception.
				ImportMasterErrorMessage = string.Format(StringTable.ReadString(278), ex.Message, DateTime.Now, new StackTrace().ToString());
				return new DataTable(StringTable.ReadString(13320));
			}
		}
	}
}
